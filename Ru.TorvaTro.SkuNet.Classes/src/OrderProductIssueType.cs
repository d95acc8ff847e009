/*
 * Ways products are issued; None is zero, the default value.
 */
namespace Ru.TorvaTro.SkuNet.Classes.src
{
    /// <summary>
    /// Способ выпусков
    /// </summary>
    public enum OrderProductIssueType
    {
        None=0,
        IssueByServiceCert=1,
        IssueUserCert=2 
    }
}
