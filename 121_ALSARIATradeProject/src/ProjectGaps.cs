// A namespace the project list (frmPlanningProgramView) names in a using line and no file declares.
namespace HI.ErrorCodes { }
