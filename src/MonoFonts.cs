using System;
using System.Drawing.Text;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ui
{
    /// <summary>
    /// A workaround for the platform, not the program: Mono's libgdiplus (built with Pango) gives a
    /// PrivateFontCollection's font config to Pango before any font file is added, and Pango keeps
    /// that empty font list, so the collection's text shows as boxes and a TextBox with its font
    /// throws FontFamilyNotFound. Telling Pango that the config changed lets it see the fonts.
    /// Does nothing outside Mono.
    /// </summary>
    static class MonoFonts
    {
        [DllImport("libpangoft2-1.0.so.0")]
        static extern void pango_fc_font_map_config_changed(IntPtr fontmap);

        public static void refresh(PrivateFontCollection font)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            try
            {
                FieldInfo field = typeof(FontCollection).GetField("_nativeFontCollection", BindingFlags.NonPublic | BindingFlags.Instance);
                // libgdiplus's collection holds its fontset, its config, then its Pango font map.
                IntPtr native = (IntPtr)field.GetValue(font);
                pango_fc_font_map_config_changed(Marshal.ReadIntPtr(native, 2 * IntPtr.Size));
            }
            catch (Exception)
            {
            }
        }
    }
}
