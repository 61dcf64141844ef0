/*
 * Holds the settings for exporting the graphics view to an image file: file format, file name,
 * background choice with an optional custom colour, edge enhancement, and a capture region given
 * by a mode flag, a top-left point, a width and a height. Every member resolves the native builder
 * anew by passing base.Tag to Utilities.JAM.Lookup, calls one native get or set entry point after
 * StartCall, and throws an NXException for any nonzero status. Scalars and enums cross the
 * boundary by value, strings go through locale-encoded native buffers, and arrays are passed or
 * returned as an element count together with the data. No member checks values or keeps state of
 * its own; every setting lives on the native side.
 */
namespace NXOpen.Gateway
{
    using NXOpen;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Each property is a thin accessor over one native field, and no setter depends on another, so
    /// the settings can be written in any order; the wrapper links none of them, for example the
    /// custom colour with BackgroundOption.
    /// </summary>
    public class ImageExportBuilder : Builder
    {
        /// <summary>
        /// Every entry point returns an int status where zero means success; the wrappers below
        /// throw any other value as an NXException.
        /// </summary>
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_GetCustomBackgroundColor"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_GetCustomBackgroundColor(IntPtr builder, out int nCustomBackgroundColor, out IntPtr customBackgroundColor);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_get_BackgroundOption"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_get_BackgroundOption(IntPtr builder, out BackgroundOptions backgroundOption);
        /// <summary>
        /// The bool getters marshal their out parameter as a single byte (U1).
        /// </summary>
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_get_EnhanceEdges"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_get_EnhanceEdges(IntPtr builder, [MarshalAs(UnmanagedType.U1)] out bool enhanceEdges);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_get_FileFormat"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_get_FileFormat(IntPtr builder, out FileFormats fileFormat);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_get_FileName"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_get_FileName(IntPtr builder, out IntPtr fileName);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_get_RegionHeight"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_get_RegionHeight(IntPtr builder, out int regionHeight);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_get_RegionMode"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_get_RegionMode(IntPtr builder, [MarshalAs(UnmanagedType.U1)] out bool regionMode);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_get_RegionWidth"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_get_RegionWidth(IntPtr builder, out int regionWidth);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_GetRegionTopLeftPoint"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_GetRegionTopLeftPoint(IntPtr builder, out int nRegionTopLeftPoint, out IntPtr regionTopLeftPoint);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_set_BackgroundOption"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_set_BackgroundOption(IntPtr builder, BackgroundOptions backgroundOption);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_set_EnhanceEdges"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_set_EnhanceEdges(IntPtr builder, bool enhanceEdges);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_set_FileFormat"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_set_FileFormat(IntPtr builder, FileFormats fileFormat);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_set_FileName"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_set_FileName(IntPtr builder, IntPtr fileName);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_set_RegionHeight"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_set_RegionHeight(IntPtr builder, int regionHeight);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_set_RegionMode"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_set_RegionMode(IntPtr builder, bool regionMode);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_set_RegionWidth"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_set_RegionWidth(IntPtr builder, int regionWidth);
        /// <summary>
        /// Arrays are passed as an explicit element count followed by the data; the wrappers always
        /// take that count from the managed array's Length.
        /// </summary>
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_SetCustomBackgroundColor"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_SetCustomBackgroundColor(IntPtr builder, int nCustomBackgroundColor, double[] customBackgroundColor);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_IMAGE_EXPORT_BUILDER_SetRegionTopLeftPoint"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_IMAGE_EXPORT_BUILDER_SetRegionTopLeftPoint(IntPtr builder, int nRegionTopLeftPoint, int[] regionTopLeftPoint);

        /// <summary>
        /// Takes no pointer: unlike handle-based wrappers, this builder is located on every call by
        /// looking up base.Tag.
        /// </summary>
        protected internal ImageExportBuilder()
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Builds the result from the count and pointer the native call reports, so its length is
        /// whatever the native side returns; this wrapper enforces no fixed number of components.
        /// </summary>
        public double[] GetCustomBackgroundColor()
        {
            Utilities.JAM.StartCall();
            int nCustomBackgroundColor;
            IntPtr customBackgroundColor;
            int result = JA_IMAGE_EXPORT_BUILDER_GetCustomBackgroundColor(Utilities.JAM.Lookup(base.Tag), out nCustomBackgroundColor, out customBackgroundColor);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return Utilities.JAM.ToDoubleArray(nCustomBackgroundColor, customBackgroundColor);
        }

        /// <summary>
        /// Same pattern as GetCustomBackgroundColor but for ints; the number of coordinates
        /// returned is decided by the native side, not checked here.
        /// </summary>
        public int[] GetRegionTopLeftPoint()
        {
            Utilities.JAM.StartCall();
            int nRegionTopLeftPoint;
            IntPtr regionTopLeftPoint;
            int result = JA_IMAGE_EXPORT_BUILDER_GetRegionTopLeftPoint(Utilities.JAM.Lookup(base.Tag), out nRegionTopLeftPoint, out regionTopLeftPoint);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return Utilities.JAM.ToIntArray(nRegionTopLeftPoint, regionTopLeftPoint);
        }

        /// <summary>
        /// Sends the array's Length as the count, so new double[] { 1.0, 0.5, 0.0 } goes over as
        /// count 3 with three values. A null array throws NullReferenceException when Length is
        /// read, after StartCall but before the native call; length and value range are left to the
        /// native side.
        /// </summary>
        public void SetCustomBackgroundColor(double[] customBackgroundColor)
        {
            Utilities.JAM.StartCall();
            int result = JA_IMAGE_EXPORT_BUILDER_SetCustomBackgroundColor(Utilities.JAM.Lookup(base.Tag), customBackgroundColor.Length, customBackgroundColor);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Sends Length as the count, so new int[] { 10, 20 } goes over as count 2 with two
        /// coordinates; a null array fails on Length before reaching native code, and nothing here
        /// checks the count or the values.
        /// </summary>
        public void SetRegionTopLeftPoint(int[] regionTopLeftPoint)
        {
            Utilities.JAM.StartCall();
            int result = JA_IMAGE_EXPORT_BUILDER_SetRegionTopLeftPoint(Utilities.JAM.Lookup(base.Tag), regionTopLeftPoint.Length, regionTopLeftPoint);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Crosses the boundary as the enum's underlying integer: Original 0, CustomColor 1,
        /// Transparent 2.
        /// </summary>
        public BackgroundOptions BackgroundOption
        {
            get
            {
                Utilities.JAM.StartCall();
                BackgroundOptions backgroundOption;
                int result = JA_IMAGE_EXPORT_BUILDER_get_BackgroundOption(Utilities.JAM.Lookup(base.Tag), out backgroundOption);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return backgroundOption;
            }
            set
            {
                Utilities.JAM.StartCall();
                int result = JA_IMAGE_EXPORT_BUILDER_set_BackgroundOption(Utilities.JAM.Lookup(base.Tag), value);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// Stored natively as a plain flag; this wrapper attaches no other behaviour to it.
        /// </summary>
        public bool EnhanceEdges
        {
            get
            {
                Utilities.JAM.StartCall();
                bool enhanceEdges;
                int result = JA_IMAGE_EXPORT_BUILDER_get_EnhanceEdges(Utilities.JAM.Lookup(base.Tag), out enhanceEdges);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return enhanceEdges;
            }
            set
            {
                Utilities.JAM.StartCall();
                int result = JA_IMAGE_EXPORT_BUILDER_set_EnhanceEdges(Utilities.JAM.Lookup(base.Tag), value);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// Setting the format does not alter FileName; in this wrapper the two are separate native
        /// fields, so a name's extension and the chosen format can disagree.
        /// </summary>
        public FileFormats FileFormat
        {
            get
            {
                Utilities.JAM.StartCall();
                FileFormats fileFormat;
                int result = JA_IMAGE_EXPORT_BUILDER_get_FileFormat(Utilities.JAM.Lookup(base.Tag), out fileFormat);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return fileFormat;
            }
            set
            {
                Utilities.JAM.StartCall();
                int result = JA_IMAGE_EXPORT_BUILDER_set_FileFormat(Utilities.JAM.Lookup(base.Tag), value);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// The getter converts the native locale-encoded pointer with ToStringFromLocale.
        /// </summary>
        public string FileName
        {
            get
            {
                Utilities.JAM.StartCall();
                IntPtr fileName;
                int result = JA_IMAGE_EXPORT_BUILDER_get_FileName(Utilities.JAM.Lookup(base.Tag), out fileName);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return Utilities.JAM.ToStringFromLocale(fileName);
            }
            set
            {
                Utilities.JAM.StartCall();
                // The value becomes a native locale-encoded buffer, and FreeLocaleString runs
                // before the status check, so the buffer is released on success and failure alike;
                // moving the free after the throw would leak it whenever the native set fails.
                IntPtr fileName = Utilities.JAM.ToLocaleString(value);
                int result = JA_IMAGE_EXPORT_BUILDER_set_FileName(Utilities.JAM.Lookup(base.Tag), fileName);
                Utilities.JAM.FreeLocaleString(fileName);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// Passed through unchanged; zero or negative heights are not rejected here and can only
        /// fail through the native status.
        /// </summary>
        public int RegionHeight
        {
            get
            {
                Utilities.JAM.StartCall();
                int regionHeight;
                int result = JA_IMAGE_EXPORT_BUILDER_get_RegionHeight(Utilities.JAM.Lookup(base.Tag), out regionHeight);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return regionHeight;
            }
            set
            {
                Utilities.JAM.StartCall();
                int result = JA_IMAGE_EXPORT_BUILDER_set_RegionHeight(Utilities.JAM.Lookup(base.Tag), value);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// Only a flag on the native builder; it does not touch the width, height or top-left
        /// point, which keep their own values whichever way it is set.
        /// </summary>
        public bool RegionMode
        {
            get
            {
                Utilities.JAM.StartCall();
                bool regionMode;
                int result = JA_IMAGE_EXPORT_BUILDER_get_RegionMode(Utilities.JAM.Lookup(base.Tag), out regionMode);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return regionMode;
            }
            set
            {
                Utilities.JAM.StartCall();
                int result = JA_IMAGE_EXPORT_BUILDER_set_RegionMode(Utilities.JAM.Lookup(base.Tag), value);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// Like RegionHeight, passed through without a range check; only a nonzero native status
        /// raises an error.
        /// </summary>
        public int RegionWidth
        {
            get
            {
                Utilities.JAM.StartCall();
                int regionWidth;
                int result = JA_IMAGE_EXPORT_BUILDER_get_RegionWidth(Utilities.JAM.Lookup(base.Tag), out regionWidth);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return regionWidth;
            }
            set
            {
                Utilities.JAM.StartCall();
                int result = JA_IMAGE_EXPORT_BUILDER_set_RegionWidth(Utilities.JAM.Lookup(base.Tag), value);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// Member order fixes the integers passed to native code, so inserting or reordering
        /// members changes the meaning of values already sent to or read from it.
        /// </summary>
        public enum BackgroundOptions
        {
            Original,
            CustomColor,
            Transparent
        }

        /// <summary>
        /// Values run from Png 0 to Xwd 5 in declared order, and the getter casts whatever integer
        /// the native side returns, so an unlisted number comes back as an unnamed FileFormats
        /// value rather than an error.
        /// </summary>
        public enum FileFormats
        {
            Png,
            Jpg,
            Gif,
            Tiff,
            Bmp,
            Xwd
        }
    }
}
