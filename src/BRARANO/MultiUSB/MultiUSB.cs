/*
 * An internal class with an empty constructor and no state or members.
 */
namespace BRARANO.MultiUSB
{
	internal class MultiUSB
	{
		public MultiUSB()
		{
		}
	}
}
