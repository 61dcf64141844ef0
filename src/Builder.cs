/*
 * Base of the wrappers around the host's builders. A builder is persistent: the wrapper keeps its
 * Tag and finds the native object anew through JAM.Lookup on each call.
 */
namespace NXOpen
{
    public abstract class Builder
    {
        protected Builder()
        {
        }

        /// <summary>
        /// The host's identifier of this builder, set when the host hands the builder over.
        /// </summary>
        public Tag Tag { get; internal set; }

        internal void initialize()
        {
        }
    }
}
