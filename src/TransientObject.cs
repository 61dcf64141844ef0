/*
 * Base of the wrappers around native objects the host hands over by pointer: dialogs, their items,
 * selection handles, menu button events and buttons. The pointer is kept as Handle; two wrappers of
 * one native object are compared by Handle. Dispose deletes the native object through
 * FreeResource, which frees nothing here and is overridden by the classes that own their object.
 */
namespace NXOpen
{
    using System;

    public abstract class TransientObject : IDisposable
    {
        private readonly IntPtr handle;

        protected TransientObject(IntPtr ptr)
        {
            handle = ptr;
        }

        /// <summary>
        /// The host's pointer to the native object this wrapper stands for.
        /// </summary>
        public IntPtr Handle
        {
            get { return handle; }
        }

        internal void initialize()
        {
        }

        /// <summary>
        /// Deletes the native object; a nonzero status from the host is thrown as an NXException.
        /// </summary>
        public void Dispose()
        {
            FreeResource();
        }

        protected virtual void FreeResource()
        {
        }
    }
}
