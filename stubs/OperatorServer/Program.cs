// Stand-in for the operator's SOAP services, for running and testing the client here (see README.md).
// Usage: dotnet run --project stubs/OperatorServer -- --urls http://127.0.0.1:8091 [--seed FILE] [--data DIR]
using System.Text;
using SoapCore;

namespace OperatorServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var builder = WebApplication.CreateBuilder(args);
            // The project folder (where seed.json is), found upward from the build output.
            var here = AppContext.BaseDirectory;
            while (here != null && !File.Exists(Path.Combine(here, "seed.json"))) here = Path.GetDirectoryName(here.TrimEnd('/', '\\'));
            here ??= Directory.GetCurrentDirectory();
            var seed = builder.Configuration["seed"] ?? Path.Combine(here, "seed.json");
            var data = builder.Configuration["data"] ?? Path.Combine(here, "data");
            var store = new Store(seed, data);
            Console.WriteLine("Seed " + seed + ", state in " + data);
            builder.Services.AddSingleton(store);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<IUserService, UserService>();
            builder.Services.AddSingleton<IAdditionalInfo, AdditionalInfoService>();
            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<IUserService>("/userservice.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer, true);
            ((IApplicationBuilder)app).UseSoapEndpoint<IAdditionalInfo>("/AdditionalInfo.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer, true);
            app.Run();
        }
    }
}
