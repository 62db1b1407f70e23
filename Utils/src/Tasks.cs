using System;
using System.Threading.Tasks;

namespace Utils
{
	public static class Tasks
	{
		/// <summary>
		/// Runs the action on the thread pool and does not wait for it.
		/// </summary>
		public static void RunVoid(Action action) => Task.Run(action);

		/// <summary>
		/// Runs the action on the thread pool after the delay and does not wait for it.
		/// </summary>
		public static void RunVoid(int delayMilliseconds, Action action) =>
			Task.Delay(delayMilliseconds).ContinueWith(_ => action(), TaskScheduler.Default);
	}
}
