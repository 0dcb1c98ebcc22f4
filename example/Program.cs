using System;
using System.Threading;
using EvbeVel;

namespace EvbeVelExample
{
	/// <summary>
	/// Uses the library as a calling program would: adds each "wsid:domain" argument to an
	/// address bag, runs two delegates in order on an AsyncDelegateQueue, and prints the
	/// student registry root.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			SYNEVELAddressBag cBag = new SYNEVELAddressBag();
			foreach (string strAddress in args)
			{
				cBag.CCMAdd(strAddress);
			}
			Console.WriteLine("Addresses: {0}", cBag.CCMToString());

			ManualResetEvent cDone = new ManualResetEvent(false);
			using (AsyncDelegateQueue cQueue = new AsyncDelegateQueue("Example"))
			{
				cQueue.Queue(new Action<string>(Console.WriteLine), "Queue: first");
				cQueue.Queue(new Action<string>(Console.WriteLine), "Queue: second");
				cQueue.Queue(new Func<bool>(cDone.Set));
				cDone.WaitOne(5000);
			}

			Console.WriteLine("Student registry root: {0}", EvbeVelDefs.GetStudentRegistryRoot());
			return 0;
		}
	}
}
