/*
 * Describes an integer device value together with its decimal place count and its device limits.
 */
namespace ZaldeRel.Contracts
{
    public interface IFAIntDeviceValueWithDecimaplace
    {
        int Decimalplace { get; }
        int IntValue { get; }
        int IntDeviceMin { get; }
        int IntDeviceMax { get; }
    }
}
