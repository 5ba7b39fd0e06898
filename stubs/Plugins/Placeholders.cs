// Stand-ins for the DOTween and SimpleJson libraries: the game only names their namespaces in
// `using` lines, so each namespace holds one empty placeholder.
namespace DG.Tweening
{
    internal class Placeholder { }
}

namespace DG.Tweening.Plugins.Options
{
    internal class Placeholder { }
}

namespace SimpleJson
{
    internal class Placeholder { }
}
