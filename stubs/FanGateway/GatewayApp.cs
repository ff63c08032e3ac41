// Stand-in for the platform's gateway: the routes that the app's IFanAPI calls use, each doing
// the work its name says on the in-memory state. The caller is read from the bearer token.
using Microsoft.AspNetCore.Http.Json;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.Services.ProfileService.Domain.Shared;

namespace FanGateway;

public static partial class GatewayApp
{
    public static WebApplication Build(WebApplicationBuilder builder, GatewayState state)
    {
        builder.Services.Configure<JsonOptions>(o =>
        {
            o.SerializerOptions.Converters.Clear();
            foreach (var converter in GatewayState.Json.Converters)
                o.SerializerOptions.Converters.Add(converter);
        });
        builder.Services.AddSingleton(state);
        builder.Services.AddSingleton<SignIn>();
        var app = builder.Build();
        var signIn = app.Services.GetRequiredService<SignIn>();
        signIn.Map(app);
        MapRoutes(app, state, signIn);
        return app;
    }

    private static IResult Ok<T>(T result) => Results.Json(new { isSuccess = true, result }, GatewayState.Json);

    private static IResult Paged<T>(IEnumerable<T> items) => Ok(new { items, totalCount = items.Count() });

    private static IResult Unauthorized() => Results.Json(new { isSuccess = false, isUnAuthorized = true }, GatewayState.Json, statusCode: 401);

    private static Account Caller(HttpContext http) => (Account)http.Items["caller"];

    private static void MapRoutes(WebApplication app, GatewayState state, SignIn signIn)
    {
        // Routes that act for the signed-in caller.
        var caller = app.MapGroup("").AddEndpointFilter(async (context, next) =>
        {
            var id = await signIn.CallerAsync(context.HttpContext);
            if (id == null)
                return Unauthorized();
            context.HttpContext.Items["caller"] = state.FindAccount(id.Value);
            return await next(context);
        });

        caller.MapGet("/Profiles/Settings", (HttpContext http) => Ok(new ProfileSettingsDto
        {
            ProfileStatus = Caller(http).ProfileStatus,
            CelebrityStatus = !Caller(http).Celebrity ? Renvalin.Domain.Shared.CelebrityStatus.Fan
                : Caller(http).ProfileStatus == ProfileStatus.Approved ? Renvalin.Domain.Shared.CelebrityStatus.Accepted : Renvalin.Domain.Shared.CelebrityStatus.Pending,
            AppSettings = state.AppSettings,
        }));
        caller.MapGet("/Profiles/InvitationLink", (HttpContext http) =>
            Ok($"{SignIn.Issuer(http)}/invite/{Uri.EscapeDataString(Caller(http).UserName)}"));
        caller.MapPost("/User/RecoverAccount", (HttpContext http) =>
        {
            Caller(http).ProfileStatus = ProfileStatus.Approved;
            return Ok<object>(null);
        });
        // A deleted account is blocked, scheduled for deletion, until it is recovered.
        caller.MapPost("/User/DeleteAccount", (HttpContext http, DeleteAccountDto dto) =>
        {
            var account = Caller(http);
            account.ProfileStatus = ProfileStatus.Blocked;
            account.ClosureReasonId = dto?.ClosureReasonId;
            return Ok<object>(null);
        });
        caller.MapPost("/Gift/AddGiftNote", (AddGiftNoteInputDto dto) =>
        {
            lock (state.GiftNotes)
                state.GiftNotes[dto.GiftTransactionId] = dto.Note;
            return Ok<object>(null);
        });
        MapRegister(app, caller, state, signIn);

        MapContent(app, caller, state, signIn);

        MapFeed(app, caller, state, signIn);
        MapMoney(app, caller, state, signIn);
        MapProfile(app, caller, state, signIn);

        // Reference data, the same for every caller.
        app.MapGet("/settings/countries", () => Paged(state.Countries));
        app.MapGet("/settings/genders", () => Ok(state.Genders));
        app.MapGet("/settings/currencies", () => Paged(state.Currencies));
        app.MapGet("/settings/interestcategories", () => Paged(state.InterestCategories));
        app.MapGet("/settings/workstatus", () => Paged(state.WorkStatus));
        app.MapGet("/settings/accountclosureReasons", () => Paged(state.AccountClosureReasons));
        app.MapGet("/Posts/ReportingReasons", () => Ok(state.ReportingReasons));
        app.MapGet("/Settings/GetSettingsLocalizations", () => Ok(state.Localizations));
    }
}
