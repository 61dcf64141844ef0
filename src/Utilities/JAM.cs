/*
 * Frames each call into the host: StartCall before every native call, Lookup from a Tag to the
 * host's native object, and the conversions of strings and arrays across the boundary. Strings
 * cross as locale-encoded (UTF-8) native buffers; what the host returns stays the host's, so the
 * To... conversions copy it and free nothing.
 */
namespace NXOpen.Utilities
{
    using NXOpen;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public static class JAM
    {
        [DllImport("libjam", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="JAM_start_call"), SuppressUnmanagedCodeSecurity]
        private static extern int JAM_start_call();
        [DllImport("libjam", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="JAM_lookup_tag"), SuppressUnmanagedCodeSecurity]
        private static extern int JAM_lookup_tag(uint tag, out IntPtr obj);

        public static void StartCall()
        {
            int result = JAM_start_call();
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// The host's native pointer for a tag; a tag the host does not know is thrown as an
        /// NXException.
        /// </summary>
        public static IntPtr Lookup(Tag tag)
        {
            IntPtr obj;
            int result = JAM_lookup_tag((uint)tag, out obj);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return obj;
        }

        /// <summary>
        /// A native copy of the string, to be released with FreeLocaleString; null gives a null
        /// pointer.
        /// </summary>
        public static IntPtr ToLocaleString(string text)
        {
            return Marshal.StringToCoTaskMemUTF8(text);
        }

        public static void FreeLocaleString(IntPtr text)
        {
            Marshal.FreeCoTaskMem(text);
        }

        public static string ToStringFromLocale(IntPtr text)
        {
            return Marshal.PtrToStringUTF8(text);
        }

        public static string[] ToStringArrayFromLocale(int count, IntPtr texts)
        {
            string[] result = new string[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = ToStringFromLocale(Marshal.ReadIntPtr(texts, i * IntPtr.Size));
            }
            return result;
        }

        public static double[] ToDoubleArray(int count, IntPtr values)
        {
            double[] result = new double[count];
            if (count > 0)
            {
                Marshal.Copy(values, result, 0, count);
            }
            return result;
        }

        public static int[] ToIntArray(int count, IntPtr values)
        {
            int[] result = new int[count];
            if (count > 0)
            {
                Marshal.Copy(values, result, 0, count);
            }
            return result;
        }
    }
}
