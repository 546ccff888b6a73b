// Build glue: runtime namespaces the 008 files import without using a type of them (the runtime
// stand-in holds none there yet), and the parts of 007 not built yet that rproposta_preco imports.
namespace EldeRen.Http
{
}

namespace EldeRen.Runtime
{
}

namespace EldeRen.Data.ADO
{
}

namespace com.elderen.ui
{
}

namespace com.elderen.webpanels
{
}
