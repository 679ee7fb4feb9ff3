/*
 * Tells two runtimes apart by the ending of the full name of the assembly that defines int. The
 * two methods test different fixed endings of equal length, so at most one returns true, and both
 * may return false.
 */
namespace MitezaDataSetUtil {
    using System.Reflection;
    
    
    /// <summary>
    ///DesignerUtil supports the MitezaDataSet.
    ///</summary>
    public class DesignerUtil {
        public static bool IsDesignTime() {
            Assembly myAssmebly = typeof(int).Assembly;
            if (((myAssmebly != null) 
                        && myAssmebly.FullName.ToUpper().EndsWith("B77A5C561934E089"))) {
                return true;
            }
            return false;
        }
        
        public static bool IsRunTime() {
            Assembly myAssmebly = typeof(int).Assembly;
            if (((myAssmebly != null) 
                        && myAssmebly.FullName.ToUpper().EndsWith("969DB8053D3322AC"))) {
                return true;
            }
            return false;
        }
    }
}
