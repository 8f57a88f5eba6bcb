using System;
using Cirrious.CrossCore.Platform;

namespace Dalrara.Droid
{
    /// <summary>
    /// The trace that Setup hands to MvvmCross: each line with its level and tag, on the error output.
    /// </summary>
    public class DebugTrace : IMvxTrace
    {
        public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            Console.Error.WriteLine(level + ":" + tag + ":" + (args.Length == 0 ? message : string.Format(message, args)));
        }
    }
}
