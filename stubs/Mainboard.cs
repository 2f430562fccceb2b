// Stand-in for the mainboard of the .NET Gadgeteer framework and GHI's FEZ Spider board: it has no parts to drive here.
namespace Gadgeteer
{
    public abstract class Mainboard
    {
    }
}

namespace GHIElectronics.Gadgeteer
{
    public class FEZSpider : global::Gadgeteer.Mainboard
    {
    }
}
