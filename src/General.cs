/*
 * Picks the index to select after removing one of count items: -1 if none remain, else the index
 * before the removed one (0 and -1 unchanged).
 */
namespace LLJoyGUI
{
	public static class General
	{
		public static int CheckRemoveIndex(int count, int removeIndex = -1)
		{
			if (--count == 0)
			{
				return -1;
			}
			if (removeIndex != -1 && removeIndex != 0)
			{
				if (removeIndex >= count)
				{
					removeIndex = count - 1;
				}
				else
				{
					removeIndex--;
				}
			}
			return removeIndex;
		}
    }
}
