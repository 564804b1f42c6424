using System;

namespace Innovative.ProXr
{
    /// <summary>
    /// Provides the dispose pattern; derived classes clean up in OnDisposeManagedObjects
    /// </summary>
    public abstract class DisposableBase : IDisposable
    {
        #region Fields

        bool _disposed;

        #endregion

        #region Methods

        /// <summary>
        /// Cleans up the managed objects once; later calls do nothing
        /// </summary>
        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                this.OnDisposeManagedObjects();
            }
        }

        /// <summary>
        /// Override to clean up managed objects
        /// </summary>
        protected virtual void OnDisposeManagedObjects()
        {

        }

        #endregion
    }
}
