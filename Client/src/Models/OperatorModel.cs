/*
 * Fetches operator details through a client profile and copies them into static fields that
 * OperInfo exposes read-only. GetOperData must run before the static properties are read, because
 * until then they return null.
 */
namespace Client.Models
{
    public static class OperInfo
    {
        static string INNloc;
        static string FullNameloc;
        static string Idloc;
        static string ShortNameloc;
        public static string INN { get { return INNloc; } }
        public static string FullName { get { return FullNameloc; } }
        public static string ShortName { get { return ShortNameloc; } }
        public static string ID { get { return Idloc; } }
        /// <summary>
        /// Each call overwrites all four cached values and also returns the fetched model.
        /// </summary>
        public static OperatorModel GetOperData(IClientProfile clientProfile)
        {
            OperatorModel om = new OperatorModel();
            om = clientProfile.Operator._GetOperatorInfo();
            // If the profile returns null, this line throws NullReferenceException and the earlier
            // cached values stay.
            INNloc = om.INN;
            FullNameloc = om.FullName;
            ShortNameloc = om.ShortName;
            Idloc = om.Id;
            return om;
            
        }
    }
    public class OperatorModel
    {
        public string FullName { get; set; }
        public string ShortName { get; set; }
        public string INN { get; set; }
        public string Id { get; set; }
    }
}
