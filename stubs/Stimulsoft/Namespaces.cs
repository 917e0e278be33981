// Stand-in for the other Stimulsoft namespaces the program's files import (Stimulsoft.Base and parts of
// Stimulsoft.Report); nothing in them is used, each only has to exist.
namespace Stimulsoft.Base { internal class StiNamespace { } }
namespace Stimulsoft.Report.Dictionary { internal class StiNamespace { } }
namespace Stimulsoft.Report.Chart { internal class StiNamespace { } }
namespace Stimulsoft.Report.Components.TextFormats { internal class StiNamespace { } }
