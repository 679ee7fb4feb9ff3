/*
 * Both checks upper-case the full name of the assembly that defines int and test whether it ends
 * with a fixed token.
 */
namespace Pruefablauf_festDataSetUtil
{
  using System.Reflection;

	public class DesignerUtil
	{
		public static bool IsDesignTime()
		{
      Assembly a = typeof(int).Assembly;
      // The two tokens differ, so at most one method returns true, and both return false for any
      // other ending.
      if (a != null && a.FullName.ToUpper().EndsWith("B77A5C561934E089"))
			{
				return true;
			}
			return false;
		}

		public static bool IsRunTime()
		{
      Assembly a = typeof(int).Assembly;
      if (a != null && a.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
			{
				return true;
			}
			return false;
		}
	}
}
