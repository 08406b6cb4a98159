// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.Data: units of work.
namespace Ralsatra.ApplicationFramework.Foundation.Data
{
    using System;

    /// <summary>
    /// A unit of work on the persistence.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
    }

    /// <summary>
    /// Creates units of work.
    /// </summary>
    public interface IUnitOfWorkFactory
    {
        /// <summary>
        /// Creates a unit of work.
        /// </summary>
        /// <returns>The unit of work.</returns>
        IUnitOfWork Create();
    }

    /// <summary>
    /// Creates units of work over the in-memory stores, which need no transaction.
    /// </summary>
    public class InMemoryUnitOfWorkFactory : IUnitOfWorkFactory
    {
        /// <inheritdoc/>
        public IUnitOfWork Create()
        {
            return new InMemoryUnitOfWork();
        }

        /// <summary>
        /// A unit of work with nothing to commit.
        /// </summary>
        private sealed class InMemoryUnitOfWork : IUnitOfWork
        {
            /// <inheritdoc/>
            public void Dispose()
            {
            }
        }
    }
}
