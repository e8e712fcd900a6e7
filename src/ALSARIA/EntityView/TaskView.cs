/*
 * Carries an int ID and three string fields, all assigned through property setters.
 */
namespace ALSARIA.EntityView
{
    public class TaskView
    {
		
        public int  ID {get;set;}
        public string  Title {get;set;}
        public string  Dom_Status {get;set;}
        public string  Dom_Type {get;set;}

        public TaskView() { }
    }
}
