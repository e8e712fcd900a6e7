// The strings object FrmTaskDependencyView reads its column names and captions from (self.str*) and no file holds:
// each member reads the program's string resources by name (a missing entry reads as empty).
namespace ALSARIA.WorkflowManagement.Tasks
{
    /// <summary>
    /// Each property reads the resource entry whose key is exactly its own name, so renaming a
    /// property without renaming its entry breaks the lookup.
    /// </summary>
    internal static class self
    {
        /// <summary>
        /// The getter keeps no copy; each access calls ResourceText.Get again.
        /// </summary>
        public static string strClosureState { get { return ALSARIA.Resource.ResourceText.Get("strClosureState"); } }
        public static string strClosureStateDescription { get { return ALSARIA.Resource.ResourceText.Get("strClosureStateDescription"); } }
        /// <summary>
        /// A DesignChange entry pairs with the plain entry of the same stem, such as
        /// strClosureState and strClosureStateDesignChange; they are separate keys and can hold
        /// different texts.
        /// </summary>
        public static string strClosureStateDescriptionDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strClosureStateDescriptionDesignChange"); } }
        public static string strClosureStateDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strClosureStateDesignChange"); } }
        public static string strDescription { get { return ALSARIA.Resource.ResourceText.Get("strDescription"); } }
        public static string strDescriptionDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strDescriptionDesignChange"); } }
        public static string strIsStartTask { get { return ALSARIA.Resource.ResourceText.Get("strIsStartTask"); } }
        public static string strIsStartTaskDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strIsStartTaskDesignChange"); } }
        /// <summary>
        /// Label entries are read in the same way as column names; nothing here tells the two uses
        /// apart.
        /// </summary>
        public static string strLabelTaskDependency { get { return ALSARIA.Resource.ResourceText.Get("strLabelTaskDependency"); } }
        public static string strLabelTaskDependencyDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strLabelTaskDependencyDesignChange"); } }
        public static string strLabelTaskDependencyType { get { return ALSARIA.Resource.ResourceText.Get("strLabelTaskDependencyType"); } }
        public static string strLabelTaskDependencyTypeDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strLabelTaskDependencyTypeDesignChange"); } }
        /// <summary>
        /// strName, strPriority, strTask, strTaskDependencyID and strType have no DesignChange
        /// partner here.
        /// </summary>
        public static string strName { get { return ALSARIA.Resource.ResourceText.Get("strName"); } }
        public static string strPriority { get { return ALSARIA.Resource.ResourceText.Get("strPriority"); } }
        /// <summary>
        /// strStateDescription and strStateOfDependency are separate keys, each with its own
        /// DesignChange partner.
        /// </summary>
        public static string strStateDescription { get { return ALSARIA.Resource.ResourceText.Get("strStateDescription"); } }
        public static string strStateDescriptionDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strStateDescriptionDesignChange"); } }
        public static string strStateOfDependency { get { return ALSARIA.Resource.ResourceText.Get("strStateOfDependency"); } }
        public static string strStateOfDependencyDesignChange { get { return ALSARIA.Resource.ResourceText.Get("strStateOfDependencyDesignChange"); } }
        public static string strTask { get { return ALSARIA.Resource.ResourceText.Get("strTask"); } }
        /// <summary>
        /// Like the others, this returns resource text, not an ID value.
        /// </summary>
        public static string strTaskDependencyID { get { return ALSARIA.Resource.ResourceText.Get("strTaskDependencyID"); } }
        public static string strType { get { return ALSARIA.Resource.ResourceText.Get("strType"); } }
    }
}
