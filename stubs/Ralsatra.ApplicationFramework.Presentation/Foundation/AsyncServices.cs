// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.AsyncServices:
// services that run workers on background threads and report through the event aggregator.
namespace Ralsatra.ApplicationFramework.Foundation.AsyncServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using Microsoft.Practices.Composite.Events;
    using Ralsatra.ApplicationFramework.Foundation.Events;
    using Ralsatra.ApplicationFramework.Foundation.Logging;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;

    /// <summary>
    /// Identifies one asynchronous call.
    /// </summary>
    public class ServiceHandle
    {
    }

    /// <summary>
    /// The outcome of an asynchronous call.
    /// </summary>
    public class AsyncServiceCompletedArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncServiceCompletedArgs"/> class.
        /// </summary>
        /// <param name="error">The error, or null.</param>
        /// <param name="canceled">Whether the call was cancelled.</param>
        /// <param name="handle">The call's handle.</param>
        public AsyncServiceCompletedArgs(Exception error, bool canceled, ServiceHandle handle)
        {
            this.Error = error;
            this.Canceled = canceled;
            this.Handle = handle;
        }

        /// <summary>Gets the error, or null.</summary>
        public Exception Error { get; }

        /// <summary>Gets a value indicating whether the call was cancelled.</summary>
        public bool Canceled { get; }

        /// <summary>Gets the call's handle.</summary>
        public ServiceHandle Handle { get; }
    }

    /// <summary>
    /// The progress of an asynchronous call.
    /// </summary>
    public class AsyncServiceProgressArgs : EventArgs
    {
    }

    /// <summary>
    /// Published when an asynchronous call completed.
    /// </summary>
    /// <typeparam name="TArgs">The outcome type.</typeparam>
    public class AsyncServiceCompletedEvent<TArgs> : EventAggregatorEventBase<TArgs> where TArgs : AsyncServiceCompletedArgs
    {
    }

    /// <summary>
    /// Published when an asynchronous call progressed.
    /// </summary>
    /// <typeparam name="TArgs">The progress type.</typeparam>
    public class AsyncServiceProgressEvent<TArgs> : EventAggregatorEventBase<TArgs> where TArgs : AsyncServiceProgressArgs
    {
    }

    /// <summary>
    /// Work run on a background thread for one call.
    /// </summary>
    public interface IWorkerThread
    {
        /// <summary>Gets the thread name.</summary>
        string Name { get; }

        /// <summary>
        /// Does the work.
        /// </summary>
        /// <param name="data">The call's data.</param>
        void DoWork(object data);

        /// <summary>
        /// Asks the work to stop.
        /// </summary>
        void Stop();
    }

    /// <summary>
    /// Base of the workers: knows its call and sends its outcome through the dispatcher.
    /// </summary>
    /// <typeparam name="TCompletedEvent">The completed event.</typeparam>
    /// <typeparam name="TCompletedArgs">The outcome type.</typeparam>
    /// <typeparam name="TProgressEvent">The progress event.</typeparam>
    /// <typeparam name="TProgressArgs">The progress type.</typeparam>
    public abstract class WorkerThreadBase<TCompletedEvent, TCompletedArgs, TProgressEvent, TProgressArgs> : IWorkerThread
        where TCompletedEvent : AsyncServiceCompletedEvent<TCompletedArgs>, new()
        where TCompletedArgs : AsyncServiceCompletedArgs
        where TProgressEvent : AsyncServiceProgressEvent<TProgressArgs>, new()
        where TProgressArgs : AsyncServiceProgressArgs
    {
        #region Fields

        /// <summary>The event aggregator.</summary>
        private readonly IEventAggregator eventAggregator;

        /// <summary>The UI dispatcher.</summary>
        private readonly IDispatcher dispatcher;

        /// <summary>Whether the work was asked to stop.</summary>
        private volatile bool stopRequested;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkerThreadBase{TCompletedEvent, TCompletedArgs, TProgressEvent, TProgressArgs}"/> class.
        /// </summary>
        /// <param name="name">The thread name.</param>
        /// <param name="handle">The call's handle.</param>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="dispatcher">The UI dispatcher.</param>
        /// <param name="logger">The logger.</param>
        protected WorkerThreadBase(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher, IRalsatraLoggerFacade logger)
        {
            this.Name = name;
            this.Handle = handle;
            this.eventAggregator = eventAggregator;
            this.dispatcher = dispatcher;
            this.Logger = logger;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        public string Name { get; }

        /// <summary>Gets the call's handle.</summary>
        public ServiceHandle Handle { get; }

        /// <summary>Gets the logger.</summary>
        protected IRalsatraLoggerFacade Logger { get; }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public abstract void DoWork(object data);

        /// <inheritdoc/>
        public void Stop()
        {
            this.stopRequested = true;
        }

        /// <summary>
        /// Tells whether the work was asked to stop.
        /// </summary>
        /// <returns><c>true</c> once <see cref="Stop"/> was called.</returns>
        protected bool ShouldStop()
        {
            return this.stopRequested;
        }

        /// <summary>
        /// Publishes the outcome through the dispatcher.
        /// </summary>
        /// <param name="args">The outcome.</param>
        protected void SendCompletedEvent(TCompletedArgs args)
        {
            this.dispatcher.BeginInvoke((Action)(() => this.eventAggregator.GetEvent<TCompletedEvent>().Publish(args)));
        }

        /// <summary>
        /// Creates the outcome for a failure.
        /// </summary>
        /// <param name="ex">The exception.</param>
        /// <returns>The outcome.</returns>
        protected abstract TCompletedArgs CreateExceptionArguments(Exception ex);

        #endregion
    }

    /// <summary>
    /// Base of the asynchronous services: runs one worker per call on a background thread.
    /// </summary>
    public abstract class AsyncServiceBase
    {
        /// <summary>The running workers by handle.</summary>
        private readonly Dictionary<ServiceHandle, IWorkerThread> workers = new Dictionary<ServiceHandle, IWorkerThread>();

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncServiceBase"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="dispatcher">The UI dispatcher.</param>
        protected AsyncServiceBase(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger, IDispatcher dispatcher)
        {
            this.EventAggregator = eventAggregator;
            this.Logger = logger;
            this.Dispatcher = dispatcher;
        }

        /// <summary>Gets the event aggregator.</summary>
        protected IEventAggregator EventAggregator { get; }

        /// <summary>Gets the logger.</summary>
        protected IRalsatraLoggerFacade Logger { get; }

        /// <summary>Gets the UI dispatcher.</summary>
        protected IDispatcher Dispatcher { get; }

        /// <summary>Gets a value indicating whether the service is busy.</summary>
        protected abstract bool IsBusy { get; }

        /// <summary>
        /// Starts the worker for a call on a background thread.
        /// </summary>
        /// <param name="handle">The call's handle.</param>
        /// <param name="data">The call's data.</param>
        protected void StartThread(ServiceHandle handle, object data)
        {
            var worker = this.CreateWorkerThread(handle);
            lock (this.workers)
            {
                this.workers[handle] = worker;
            }

            var thread = new Thread(() =>
            {
                try
                {
                    worker.DoWork(data);
                }
                finally
                {
                    lock (this.workers)
                    {
                        this.workers.Remove(handle);
                    }
                }
            });
            thread.Name = worker.Name;
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Asks the worker of a call to stop.
        /// </summary>
        /// <param name="handle">The call's handle.</param>
        protected void StopThread(ServiceHandle handle)
        {
            lock (this.workers)
            {
                if (this.workers.TryGetValue(handle, out var worker))
                {
                    worker.Stop();
                }
            }
        }

        /// <summary>
        /// Creates the worker for a call.
        /// </summary>
        /// <param name="handle">The call's handle.</param>
        /// <returns>The worker.</returns>
        protected abstract IWorkerThread CreateWorkerThread(ServiceHandle handle);
    }
}
