// Stand-in for the native package service: install, upgrade, uninstall and download work that runs
// in the background, and the native operation objects through which callers follow it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.Marshalling;
using System.Threading.Tasks;
using WinRT.Interop;

namespace Microsoft.Management.Deployment.Service
{
    /// <summary>
    /// One piece of running work. It reports each progress value to every operation object that
    /// follows it, then completes them all with its result.
    /// </summary>
    internal sealed class Job
    {
        private readonly List<AsyncOperation> _operations = [];

        /// <summary>
        /// Guards the followers, their handlers and the completion, so that each Completed handler
        /// is called once.
        /// </summary>
        public readonly object Lock = new();

        public object Result { get; private set; }

        public bool IsDone { get; private set; }

        public AsyncOperation Follow()
        {
            var operation = new AsyncOperation(this);
            lock (Lock)
            {
                _operations.Add(operation);
            }
            return operation;
        }

        public unsafe void Report<T>(T progress) where T : unmanaged
        {
            foreach (var operation in Operations())
            {
                operation.Invoke(operation.Progress, (nint)(&progress));
            }
        }

        /// <summary>
        /// Takes each follower's Completed handler with the completion and lets go of its handlers,
        /// which refer back to the caller's operation: a handler set later is called by PutCompleted.
        /// </summary>
        public void Complete(object result)
        {
            (AsyncOperation Operation, IAsyncHandler Completed)[] followers;
            lock (Lock)
            {
                Result = result;
                IsDone = true;
                followers = [.. _operations.Select(o => (o, o.Completed))];
                _operations.ForEach(o => o.Progress = o.Completed = null);
            }
            foreach (var (operation, completed) in followers)
            {
                operation.Invoke(completed, (nint)1);
            }
        }

        private AsyncOperation[] Operations()
        {
            lock (Lock)
            {
                return [.. _operations];
            }
        }

        /// <summary>
        /// Starts the work: each step waits a little, then reports its progress; the last gives the result.
        /// </summary>
        public void Run<T>(IEnumerable<T> steps, Func<object> finish) where T : unmanaged => Task.Run(async () =>
        {
            foreach (var step in steps)
            {
                await Task.Delay(StepDelay);
                Report(step);
            }
            Complete(finish());
        });

        public static readonly TimeSpan StepDelay = TimeSpan.FromMilliseconds(50);
    }

    /// <summary>
    /// The native operation object a caller gets: it takes a Progress and a Completed handler, tells
    /// the status and gives the result once the work is done.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class AsyncOperation(Job job) : Inspectable, IAsyncOperationWithProgress
    {
        public IAsyncHandler Progress { get; set; }

        public IAsyncHandler Completed { get; set; }

        /// <summary>
        /// A Progress handler set after the work is done has nothing left to report, and is not kept.
        /// </summary>
        public void PutProgress(nint handler)
        {
            lock (job.Lock)
            {
                if (!job.IsDone)
                {
                    Progress = Handler(handler);
                }
            }
        }

        /// <summary>
        /// A Completed handler set after the work is done is called at once, and is not kept.
        /// </summary>
        public void PutCompleted(nint handler)
        {
            var completed = Handler(handler);
            lock (job.Lock)
            {
                if (!job.IsDone)
                {
                    Completed = completed;
                    return;
                }
            }
            Invoke(completed, (nint)1);
        }

        public nint GetResults() => job.IsDone ? Module.ToAbi<IInspectable>(job.Result) : throw new InvalidOperationException("The operation has not completed.");

        public int GetStatus() => job.IsDone ? 1 : 0;

        public void Invoke(IAsyncHandler handler, nint argument)
        {
            if (handler == null)
            {
                return;
            }
            nint self = Module.ToAbi<IAsyncOperationWithProgress>(this);
            try
            {
                handler.Invoke(self, argument);
            }
            catch (Exception)
            {
                // A failing handler is the caller's own fault; the work and the other handlers go on.
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.Release(self);
            }
        }

        private static IAsyncHandler Handler(nint handler) => handler == 0 ? null : (IAsyncHandler)Module.Wrappers.GetOrCreateObjectForComInstance(handler, System.Runtime.InteropServices.CreateObjectFlags.None);
    }
}
