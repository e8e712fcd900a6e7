// The message class FrmTaskView names for its texts; its one member reads the shared message of FarsiMessages.
using ALSARIA.Entity;

namespace ALSARIA.WorkflowManagement.Tasks
{
    internal static class ErrorMessage
    {
        public static string Delete_Successfull { get { return FarsiMessages.RecordDeleted; } }
    }
}
