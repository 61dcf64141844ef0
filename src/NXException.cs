/*
 * The error raised for every nonzero status a host call returns; ErrorCode keeps that status.
 */
namespace NXOpen
{
    using System;

    public class NXException : Exception
    {
        private readonly int errorCode;

        private NXException(int errorCode) : base("The host call failed with status " + errorCode)
        {
            this.errorCode = errorCode;
        }

        public static NXException Create(int errorCode)
        {
            return new NXException(errorCode);
        }

        /// <summary>
        /// The nonzero status the host returned.
        /// </summary>
        public int ErrorCode
        {
            get { return errorCode; }
        }
    }
}
