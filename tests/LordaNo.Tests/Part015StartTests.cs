using System;
using Xunit;
using LordaNo.Settings;

namespace LordaNo.Tests
{
    /// <summary>
    /// Der Programmstart: Einstellungen aus der Ini, Anmeldung, Lizenz, Geräteliste
    /// </summary>
    public class Part015StartTests
    {
        [Fact]
        public void DreiMinutenTestEndetNach180Sekunden()
        {
            MeasDemoMode demo = new MeasDemoMode(3);
            for (int i = 1; i < 180; i++)
                Assert.True(demo.DemoPeriodAddSeconds());
            Assert.False(demo.DemoPeriodAddSeconds());
            Assert.False(demo.CheckDemo());

            Assert.True(new MeasDemoMode(DateTime.Today).CheckDemo());               // letzter gültiger Tag
            MeasDemoMode abgelaufen = new MeasDemoMode(DateTime.Today.AddDays(-1));
            Assert.True(abgelaufen.IsDateExpired);
            Assert.Equal(DateTime.Today, abgelaufen.DemoExpireDt);
        }
    }
}
