using System.Collections;
using System.Linq;

namespace ALSARIA.Entity
{
    /// <summary>What the entities' constructors run on a new instance.</summary>
    public static class EntityCreation
    {
        /// <summary>Sets up the entity's relations: each empty list navigation starts as an empty list.</summary>
        public static void LoadRelation(this object entity)
        {
            foreach (var p in entity.GetType().GetProperties().Where(p => p.CanWrite && p.GetGetMethod()?.IsVirtual == true
                && typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray && !p.PropertyType.IsInterface))
            {
                if (p.GetValue(entity) == null)
                    p.SetValue(entity, System.Activator.CreateInstance(p.PropertyType));
            }
        }

        /// <summary>Web-exchange set-up of a record the website shares; these entities need none beyond their defaults.</summary>
        public static void SetWebExOnCreation(this object entity)
        {
        }
    }
}
