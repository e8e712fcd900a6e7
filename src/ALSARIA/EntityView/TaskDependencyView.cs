/*
 * Carries one row that pairs each Tas_ID int with a matching string field; the class keeps no link
 * between an id and its string, so both must be set together.
 */
namespace ALSARIA.EntityView
{
    public class TaskDependencyView
    {
		
        public int  ID {get;set;}
        public int  Tas_ID_Process {get;set;}
        public string  Tas_ProcessString {get;set;}
        public int  Tas_ID_From {get;set;}
        public string  Tas_FromString {get;set;}
        public int  Tas_ID_To {get;set;}
        public string  Tas_ToString {get;set;}
        public string  Dom_Status {get;set;}
        public string  DllName {get;set;}
        public string  FormPath {get;set;}
        public string  Parameter {get;set;}
        public string  Description {get;set;}

        public TaskDependencyView() { }
    }
}
