/*
 * Declares an empty class whose constructor takes no arguments.
 */
using System.Security.Policy;

namespace EllaLix
{
	public class WorkerMosquitto
	{
		public WorkerMosquitto ()
		{
		}
	}
}
