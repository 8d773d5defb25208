// Stand-in for the RIA client's operations: OperationBase, LoadOperation, SubmitOperation, InvokeOperation (System.Windows.Ria).
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Ria
{
    public abstract class OperationBase
    {
        internal Action<OperationBase> Callback;

        public event EventHandler Completed;

        public bool IsComplete { get; private set; }

        public bool HasError
        {
            get { return Error != null; }
        }

        public Exception Error { get; private set; }

        public bool IsErrorHandled { get; private set; }

        public object UserState { get; internal set; }

        public void MarkErrorAsHandled()
        {
            IsErrorHandled = true;
        }

        /// <summary>
        /// Runs the callback and the Completed handlers; an error that none of them handled is
        /// printed.
        /// </summary>
        internal void Complete(Exception error)
        {
            Error = error;
            IsComplete = true;
            if (Callback != null)
            {
                Callback(this);
            }
            if (Completed != null)
            {
                Completed(this, EventArgs.Empty);
            }
            if (HasError && !IsErrorHandled)
            {
                Console.WriteLine("Error: " + GetType().Name.Split('`')[0] + " failed: " + error.Message);
            }
        }
    }

    public abstract class LoadOperation : OperationBase
    {
        internal List<Entity> Loaded = new List<Entity>();

        public EntityQuery EntityQuery { get; internal set; }

        public IEnumerable<Entity> Entities
        {
            get { return Loaded; }
        }
    }

    public sealed class LoadOperation<TEntity> : LoadOperation where TEntity : Entity
    {
        public new IEnumerable<TEntity> Entities
        {
            get { return Loaded.Cast<TEntity>(); }
        }
    }

    public sealed class SubmitOperation : OperationBase
    {
    }

    public class InvokeOperation : OperationBase
    {
        public object Value { get; internal set; }
    }

    public sealed class InvokeOperation<TValue> : InvokeOperation
    {
        public new TValue Value
        {
            get { return (TValue)base.Value; }
        }
    }
}
