/*
 * Plain data holder: two integer fields, two text fields and a description.
 */
namespace QuariDex.Services
{
    public class ComplaintFaultModel
    {
        public int faultSiteValue;

        public string faultSiteText;

        public int faultAgain;

        public string faultAgainText;

        /// <summary>
        /// Starts as an empty string, while the other string fields default to null.
        /// </summary>
        public string faultDescription="";
    }
}
