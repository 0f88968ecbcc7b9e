// Stand-in for the Windows Runtime interop library: asynchronous operations with progress, over a
// native operation object, with the caller's handlers passed to it as native delegate objects.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Foundation
{
    public enum AsyncStatus
    {
        Started = 0,
        Completed = 1,
        Canceled = 2,
        Error = 3,
    }

    public interface IAsyncInfo
    {
        AsyncStatus Status { get; }
    }

    public delegate void AsyncOperationProgressHandler<TResult, TProgress>(IAsyncOperationWithProgress<TResult, TProgress> asyncInfo, TProgress progressInfo);

    public delegate void AsyncOperationWithProgressCompletedHandler<TResult, TProgress>(IAsyncOperationWithProgress<TResult, TProgress> asyncInfo, AsyncStatus asyncStatus);

    public interface IAsyncOperationWithProgress<TResult, TProgress> : IAsyncInfo
    {
        AsyncOperationProgressHandler<TResult, TProgress> Progress { get; set; }

        AsyncOperationWithProgressCompletedHandler<TResult, TProgress> Completed { get; set; }

        TResult GetResults();

        /// <summary>
        /// Lets a caller await the operation; this takes the Completed handler.
        /// </summary>
        TaskAwaiter<TResult> GetAwaiter()
        {
            var completion = new TaskCompletionSource<TResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            Completed = (operation, status) =>
            {
                try
                {
                    // Every status ends in GetResults here, Canceled and Error included, so the
                    // task gets whatever that call returns or throws. The library's await, which
                    // goes through AsTask, instead cancels the task on Canceled.
                    completion.SetResult(operation.GetResults());
                }
                catch (Exception e)
                {
                    completion.SetException(e);
                }
            };
            return completion.Task.GetAwaiter();
        }
    }
}

namespace WinRT.Interop
{
    /// <summary>
    /// A native delegate object: IUnknown, then Invoke(asyncInfo, argument). A progress handler gets a
    /// pointer to the progress value, a completed handler the AsyncStatus.
    /// </summary>
    [GeneratedComInterface]
    [Guid("5b0c6a1e-2d7f-4e38-b1a4-9c3e7f20d5a6")]
    public partial interface IAsyncHandler
    {
        void Invoke(nint asyncInfo, nint argument);
    }

    [GeneratedComClass]
    internal sealed partial class AsyncHandler(Action<nint> invoke) : IAsyncHandler
    {
        public void Invoke(nint asyncInfo, nint argument) => invoke(argument);
    }
}

namespace WinRT
{
    /// <summary>
    /// IAsyncOperationWithProgress over a native operation: put_Progress, put_Completed, GetResults
    /// and get_Status at slots 6 to 9.
    /// </summary>
    public sealed unsafe class AsyncOperationWithProgress<TResult, TProgress>(IObjectReference objRef) : IAsyncOperationWithProgress<TResult, TProgress>
        where TProgress : unmanaged
    {
        private static readonly StrategyBasedComWrappers Wrappers = new();
        private AsyncOperationProgressHandler<TResult, TProgress> _progress;
        private AsyncOperationWithProgressCompletedHandler<TResult, TProgress> _completed;

        public static IAsyncOperationWithProgress<TResult, TProgress> Attach(nint thisPtr) => thisPtr == 0 ? null : new AsyncOperationWithProgress<TResult, TProgress>(new IObjectReference(thisPtr));

        public AsyncOperationProgressHandler<TResult, TProgress> Progress
        {
            get => _progress;
            set
            {
                _progress = value;
                // A null handler still reaches the native object, as a handler object that does
                // nothing, where the library would pass a null pointer.
                PutHandler(6, argument => value?.Invoke(this, *(TProgress*)argument));
            }
        }

        public AsyncOperationWithProgressCompletedHandler<TResult, TProgress> Completed
        {
            get => _completed;
            set
            {
                _completed = value;
                PutHandler(7, argument => value?.Invoke(this, (AsyncStatus)argument));
            }
        }

        public AsyncStatus Status
        {
            get
            {
                int status = 0;
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)objRef.ThisPtr)[9](objRef.ThisPtr, &status));
                GC.KeepAlive(objRef);
                return (AsyncStatus)status;
            }
        }

        public TResult GetResults()
        {
            nint result = 0;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)objRef.ThisPtr)[8](objRef.ThisPtr, &result));
            GC.KeepAlive(objRef);
            return MarshalInspectable<TResult>.Attach(result);
        }

        private void PutHandler(int slot, Action<nint> invoke)
        {
            nint unknown = Wrappers.GetOrCreateComInterfaceForObject(new Interop.AsyncHandler(invoke), CreateComInterfaceFlags.None);
            try
            {
                ExceptionHelpers.ThrowExceptionForHR(Marshal.QueryInterface(unknown, typeof(Interop.IAsyncHandler).GUID, out nint handler));
                try
                {
                    ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)objRef.ThisPtr)[slot](objRef.ThisPtr, handler));
                    GC.KeepAlive(objRef);
                }
                finally
                {
                    Marshal.Release(handler);
                }
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}
