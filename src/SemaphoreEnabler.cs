namespace LLJoyGUI
{
	/// <summary>
	/// Nested disable counter: the state is enabled only while every Disable has been matched by an
	/// Enable.
	/// </summary>
	public class SemaphoreEnabler
	{
		private int semaphore_ = 0;
		private bool enabler_ = true;

		public SemaphoreEnabler()
		{
		}

		/// <summary>
		/// セマフォのカウントを返す
		/// </summary>
		/// <returns></returns>
		public int GetSemaphoreCount()
		{
			return semaphore_;
		}

		/// <summary>
		/// 現在のEnable状態を返す
		/// </summary>
		/// <returns></returns>
		public bool IsEnable()
		{
			return enabler_;
		}

		/// <summary>
		/// Disableを行う
		/// </summary>
		/// <returns></returns>
		public bool Disable()
		{
			// Only the first Disable (count 0 to 1) changes the state and returns true; nested
			// calls just count.
			if (semaphore_++ == 0)
			{
				enabler_ = false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Enableを行う
		/// </summary>
		/// <returns></returns>
		public bool Enable()
		{
			// Each Enable must match an earlier Disable. The state returns to enabled only when
			// the count reaches zero, e.g. after Disable, Disable, Enable the result is still
			// false.
			if (--semaphore_ == 0)
				enabler_ = true;
			return enabler_;
		}
	}
}
