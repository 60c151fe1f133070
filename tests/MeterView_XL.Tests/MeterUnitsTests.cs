using Xunit;

namespace MeterView_XL.Tests
{
    public class MeterUnitsTests
    {
        [Fact]
        public void Conversions_from_and_to_base_units()
        {
            // Volume: base is US gallons.
            Assert.Equal(37.8541178, MeterUnits.ConvertFromBase(10, MeterUnits.TypeVolume, 1), 6);
            Assert.Equal(10, MeterUnits.ConvertToBase(37.8541178, MeterUnits.TypeVolume, 1), 6);
            // Temperature: base is degrees F, with an offset.
            Assert.Equal(100, MeterUnits.ConvertFromBase(212, MeterUnits.TypeTemperature, 1), 6);
            Assert.Equal(212, MeterUnits.ConvertToBase(100, MeterUnits.TypeTemperature, 1), 6);
            Assert.Equal(273.15, MeterUnits.ConvertFromBase(32, MeterUnits.TypeTemperature, 2), 6);
            // Rate: gallons per second to litres per minute.
            Assert.Equal(227.1247068, MeterUnits.ConvertFromBase(1, MeterUnits.TypeVolumeRate, 1, 1, 1.0f), 6);
            Assert.Equal(1, MeterUnits.ConvertToBase(227.1247068, MeterUnits.TypeVolumeRate, 1, 1, 1.0f), 6);
            // The last entry of a list is CUSTOM and takes the custom factor.
            Assert.Equal(25, MeterUnits.ConvertFromBase(10, MeterUnits.TypeVolume, (byte)(MeterUnits.volume.Length - 1), 0, 2.5), 6);
            Assert.Equal(4, MeterUnits.ConvertToBase(10, MeterUnits.TypeVolume, (byte)(MeterUnits.volume.Length - 1), 0, 2.5), 6);
        }
    }
}
