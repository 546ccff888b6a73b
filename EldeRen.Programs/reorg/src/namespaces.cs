// Namespaces of the EldeRen runtime (and "Reorganization") that the using lines of this part name
// and that hold nothing it calls; they are declared so that those lines stand.
namespace EldeRen.Data.Tools { }
namespace EldeRen.Data.Types { }
namespace EldeRen.Db.Image { }
namespace EldeRen.Encryption { }
namespace EldeRen.Http { }
namespace EldeRen.Http.Client { }
namespace EldeRen.Http.Server { }
namespace EldeRen.Mail { }
namespace EldeRen.Management { }
namespace EldeRen.Messaging { }
namespace EldeRen.Mime { }
namespace EldeRen.Printer { }
namespace EldeRen.Search { }
namespace EldeRen.Secure { }
namespace EldeRen.Web.Security { }
namespace EldeRen.Webservice { }
namespace EldeRen.XML { }
namespace Reorganization { }
