// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace HI.DevelopmentCop { }
namespace HI.FinanceShared { }
