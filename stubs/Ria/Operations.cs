// Stand-in for the RIA client's operations: OperationBase, LoadOperation, SubmitOperation, InvokeOperation (System.Windows.Ria).
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Ria
{
    public abstract class OperationBase
    {
        private bool _errorHandled;

        public event EventHandler Completed;

        public bool IsComplete { get; private set; }

        public bool HasError
        {
            get { return Error != null; }
        }

        public Exception Error { get; private set; }

        public void MarkErrorAsHandled()
        {
            _errorHandled = true;
        }

        /// <summary>
        /// Runs the Completed handlers (the caller's callback among them); an error that none of
        /// them handled is printed.
        /// </summary>
        internal void Complete(Exception error)
        {
            Error = error;
            IsComplete = true;
            if (Completed != null)
            {
                Completed(this, EventArgs.Empty);
            }
            // An error that no handler marked as handled is only printed here; the RIA client
            // throws it instead.
            if (HasError && !_errorHandled)
            {
                Console.WriteLine("Error: " + GetType().Name.Split('`')[0] + " failed: " + error.Message);
            }
        }
    }

    public abstract class LoadOperation : OperationBase
    {
        internal List<Entity> Loaded = new List<Entity>();
    }

    public sealed class LoadOperation<TEntity> : LoadOperation where TEntity : Entity
    {
        public IEnumerable<TEntity> Entities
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
