namespace Accounting.Reports
{
    /// <summary>
    /// A row of a join: a from the first table, b from the second. Built with member bindings
    /// ({ a = ..., b = ... }) inside a query, so that EF Core can follow x.a and x.b to the tables.
    /// </summary>
    internal class SanadPair<TA, TB>
    {
        public TA a { get; set; }
        public TB b { get; set; }
    }
}
