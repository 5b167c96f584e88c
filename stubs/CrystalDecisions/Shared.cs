// Stand-in for SAP Crystal Reports (CrystalDecisions.Shared): only the members Rentavel calls, written from its callers.
namespace CrystalDecisions.Shared
{
    #region Shared - start
    /// <summary>
    /// A report request; the generated cached-report classes only take it as a parameter.
    /// </summary>
    public class RequestContext
    {
    }

    /// <summary>
    /// Export settings; the generated report classes only name this type in an attribute.
    /// </summary>
    public class ExportOptions
    {
    }
    #endregion Shared - end
}
