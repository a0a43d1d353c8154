// Stand-in for the maker's framework: namespaces that the driver imports but takes no type from.
// Each holds one empty marker so that its using directive resolves.

namespace Brimeto.Ssi.Core.Logging
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverCommon.Core
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Common.Features.Common.Antenna
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.ReceiverFiles
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Utility
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.RadioGnss
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Radios
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.CorrectionValues
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Gnss
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverProxy.Common.Interfaces
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverProxy.Common.Utility
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper.Gnss
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Common.Features.Common.Antenna
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Devices
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.RTK
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Tracking
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Gnss.Utility
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Parser
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.PosSense
{
    internal static class NamespaceMarker
    {
    }
}

namespace Brimeto.Ssi.Interfaces.Radios
{
    internal static class NamespaceMarker
    {
    }
}
