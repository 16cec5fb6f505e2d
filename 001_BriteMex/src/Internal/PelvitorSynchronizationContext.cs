/*
 * Queues callbacks from any thread in a ConcurrentQueue and runs them when the owning thread calls
 * ProcessCallbacks, which drains them in FIFO order until empty, including items posted during the
 * drain. Post returns at once; Send posts a wrapper and blocks until that wrapper has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Collections.Concurrent;

namespace BriteMex.Internal
{
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class PelvitorSynchronizationContext
  {
    private ConcurrentQueue<KeyValuePair<SendOrPostCallback, Object>> mQueue = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, Object>>();

    public void Post(SendOrPostCallback pCallback, Object pParam)
    {
      if (null == (object)(pCallback))
      {
        throw new ArgumentNullException("pCallback is null");
      }

      var wrapper = new KeyValuePair<SendOrPostCallback, Object>(pCallback, pParam);
      mQueue.Enqueue(wrapper);
    }

    public void Send(SendOrPostCallback pCallback, Object pParam)
    {
      if (null == (object)(pCallback))
      {
        throw new ArgumentNullException("pCallback is null");
      }

      using (ManualResetEvent completed = new ManualResetEvent(false /*initialState*/))
      {
        var wrapper = Tuple.Create<SendOrPostCallback, Object, ManualResetEvent>(pCallback, pParam, completed);
        // Send must not be called on the thread that runs ProcessCallbacks, because WaitOne would
        // then wait for work only that same thread can do.
        Post(SendOrPostCallback_BlockingWrapper, wrapper);
        completed.WaitOne();
      }
    }

    public void ProcessCallbacks()
    {
      KeyValuePair<SendOrPostCallback, Object> localItem = new KeyValuePair<SendOrPostCallback, Object>();
      if (mQueue.TryDequeue(out localItem))
      {
        do
        {
          localItem.Key.Invoke(localItem.Value);
        } while (mQueue.TryDequeue(out localItem));
      }
    }

    private static void SendOrPostCallback_BlockingWrapper(Object pParam)
    {
      var wrappedParams = pParam as Tuple<SendOrPostCallback, Object, ManualResetEvent>;
      try
      {
        wrappedParams.Item1.Invoke(wrappedParams.Item2);
      }
      finally
      {
        // Signalled in finally so a throwing callback still releases the waiting Send; the
        // exception then leaves ProcessCallbacks, and any remaining items stay queued for its next
        // call.
        wrappedParams.Item3.Set();
      }
    }
  }
}
