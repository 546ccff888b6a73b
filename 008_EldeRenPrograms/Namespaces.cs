// Build glue: runtime namespaces the 008 files import without using a type of them (the runtime
// stand-in holds none there yet).
namespace EldeRen.Http
{
}

namespace EldeRen.Runtime
{
}

namespace EldeRen.XML
{
}

namespace EldeRen.Data.ADO
{
}
