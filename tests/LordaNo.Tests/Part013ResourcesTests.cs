/*
 * Checks the resource accessor class: a known key returns its German text, every public static
 * property except ResourceManager and Culture yields a non-empty value, the icon and bitmap load,
 * and Resman.GetAppIcon works with and without a ResourceManager assigned.
 */
using System.Drawing;
using System.Reflection;
using Xunit;
using ZaldeRel.Resources;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Tests
{
    public class Part013ResourcesTests
    {
        [Fact]
        public void TextAusDemDocKommentarKommtAusDerTabelle()
        {
            Assert.Equal("Größe", Resources.MEAS_Konfig_Symbol_lblSize);
        }

        [Fact]
        public void JederSchluesselLiefertEinenWert()
        {
            // auch die Schluessel ohne Text (z.B. LOADDEVLIST_TYPE_ERROR) und die, die nur andere Teile lesen
            foreach (PropertyInfo p in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // These two are accessor infrastructure, not resource entries.
                if (p.Name == nameof(Resources.ResourceManager) || p.Name == nameof(Resources.Culture))
                    continue;
                object value = p.GetValue(null);
                // The property name is the assert message, so a failure names the key that is
                // empty.
                Assert.True(value != null && !(value is string s && s.Length == 0), p.Name);
            }
        }

        [Fact]
        public void BilderLadenAlsIconUndBitmap()
        {
            Icon icon = Resources.AppIcon;
            Bitmap logo = Resources.LogoAnimation;
            Assert.True(icon.Width > 0 && logo.Width > 0);
        }

        [Fact]
        public void GetAppIconLiefertEinSymbolMitUndOhneResMan()
        {
            Assert.NotNull(Resman.GetAppIcon());   // eingebettetes AppIcon.ICO
            try
            {
                Resman.ResMan = Resources.ResourceManager;
                Assert.NotNull(Resman.GetAppIcon());
            }
            finally
            {
                // ResMan is static, so it is reset to null for the tests that run after this one.
                Resman.ResMan = null;
            }
        }
    }
}
