// Namespaces that the using lines of the project's files name and that hold no type of this build.
namespace Client.Data.SOAP { }
namespace Client.Data.SQLite { }
namespace Client.Data.Fake { }
namespace Client.Sqlite { }
namespace Client.Forms { }
namespace Client.ViewResource.CustomControls { }
namespace Classes { }
namespace Ru.TorvaTro.Nalog.Exceptions { }
