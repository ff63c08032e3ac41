// Stand-in for the platform's gateway (the server behind IFanAPI) and its sign-in server. It
// serves the routes that the app's calls use, with state in memory.
//   dotnet run --project stubs/FanGateway -- [seed.json] [--urls http://127.0.0.1:5081]
using FanGateway;

var builder = WebApplication.CreateBuilder(args);
var seed = args.FirstOrDefault(x => x.EndsWith(".json", StringComparison.OrdinalIgnoreCase));
var app = GatewayApp.Build(builder, GatewayState.Load(seed));
app.Run();
