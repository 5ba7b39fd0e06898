// Namespaces that only `using` lines name; nothing in them is called. A namespace declared in
// source exists even when empty, like TorvaTor.Crypt and TorvaTor.Data beside this file.
namespace TorvaTor.Util { }
namespace TorvaTor.ABConfig { }
namespace TorvaTor.Assert { }
namespace TorvaTor.Debug { }
namespace TorvaTor.Timer { }
namespace TorvaTor.Manager { }
namespace TorvaTor.Control { }
