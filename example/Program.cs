/*
 * The start: does an ABP host's part. It loads SteamCuringDomainModule in an application, shows the
 * modules and the settings provider that loading registered, builds one device, one sensor sample
 * and one beam cycle, and shuts the application down.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SteamCuring;
using Zalvotia.Ics.SteamCuring.Clients;
using Zalvotia.Ics.SteamCuring.Enums;
using Zalvotia.Ics.SteamCuring.Records;
using Zalvotia.Ics.SteamCuring.Settings;

// Create resolves SteamCuringDomainModule's dependency modules. The ServiceProvider lookups below
// come after Initialize, which runs each module's initialization.
using var application = AbpApplicationFactory.Create<SteamCuringDomainModule>();
application.Initialize();

// Modules are listed in the container's order. The test relies on this order placing dependencies
// before SteamCuringDomainModule.
foreach (var module in application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules)
{
    Console.WriteLine($"Module loaded: {module.Type.Name}");
}

// GetRequiredService throws if loading the module did not register this provider, so the sample
// stops here in that case.
var provider = application.ServiceProvider.GetRequiredService<SteamCuringSettingDefinitionProvider>();
Console.WriteLine($"Settings provider registered: {provider.GetType().Name} (group {SteamCuringSettings.GroupName})");

// The device exists only in memory; nothing here stores it. Only its name, code and three
// temperatures are printed.
var client = new SteamCuringClient(Guid.NewGuid(), null, null, "T-beam", "Curing chamber 1", "C1",
    2.5f, 1, 92.5f, 55.0f, 48.0f, 47.5f, null);
Console.WriteLine($"Device: {client.Name}, code {client.Code}, temperatures {client.Temperature1}/{client.Temperature2}/{client.Temperature3}");

// The sample takes both the device's Id and the device itself. The ! only silences the nullable
// warning on Code, which here is "C1".
var record = new SteamCuringRecord(Guid.NewGuid(), null, null, client.Id, client, client.Code!, 2.5f,
    SteamCuringRecordStatus.Holding, 92.5f, 91.0f, 90.5f, 55.0f, 48.0f, 47.5f, DateTime.Now);
Console.WriteLine($"Sample: code {record.Code}, humidities {record.Humidity}/{record.Humidity2}/{record.Humidity3}, temperatures {record.Temperature1}/{record.Temperature2}/{record.Temperature3}, status {record.Status}");

// Every time is derived from 08:00 today: the five times passed below fall at 08:00, 10:00, 12:00,
// 18:00 and 22:00. The ":t" format prints each as a short time in the current culture.
var start = DateTime.Today.AddHours(8);
var beam = new SteamCuringBeamRecord(Guid.NewGuid(), null, client.Id, client, DateTime.Now, Guid.NewGuid(),
    Guid.NewGuid(), "Bridge 7", "B-0042", "T-beam", start, start.AddHours(2), start.AddHours(4),
    start.AddHours(10), start.AddHours(14), SteamCuringRecordStatus.End);
Console.WriteLine($"Beam cycle: {beam.BeamCode}, start {beam.StartTime:t}, warm-up {beam.WarmUpStartTime:t}, holding {beam.HoldingStartTime:t}, cool-down {beam.CoolDownStartTime:t}, end {beam.EndTime:t}, status {beam.Status}");

// Shutdown runs the modules' shutdown before the using declaration disposes the application.
application.Shutdown();
