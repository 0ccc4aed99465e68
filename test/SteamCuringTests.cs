/*
 * Tests of the module's jobs: it starts in an ABP application with its settings provider, and
 * DataAnnotations validation enforces the limits that the entities' attributes set.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.SteamCuring.Clients;
using Zalvotia.Ics.SteamCuring.Enums;
using Zalvotia.Ics.SteamCuring.Records;
using Zalvotia.Ics.SteamCuring.Settings;

namespace Zalvotia.Ics.SteamCuring.Tests;

public class SteamCuringTests
{
    /// <summary>
    /// The static device is built once and shared by every test. It is the valid baseline and the
    /// parent of both records.
    /// </summary>
    private static readonly SteamCuringClient Device = new(Guid.NewGuid(), null, null, null, "Chamber", "C1",
        null, 0, 90f, 50f, 45f, 44f, null);

    /// <summary>
    /// Invalid returns the sorted member names of every failed rule, so an empty array means valid.
    /// validateAllProperties is needed for length limits to be checked, not just Required. Sorting
    /// lets assertions compare against alphabetical arrays, and a result that names no member adds
    /// nothing.
    /// </summary>
    private static string[] Invalid(object entity)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
        return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
    }

    [Fact]
    public void Module_starts_after_its_dependencies_and_registers_its_settings_provider()
    {
        using var application = AbpApplicationFactory.Create<SteamCuringDomainModule>();
        application.Initialize();

        var modules = application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules
            .Select(m => m.Type).ToList();
        var domain = modules.IndexOf(typeof(SteamCuringDomainModule));
        // IndexOf gives -1 for a missing module, so the range 0..domain-1 checks both that each
        // dependency loaded and that it comes first. If the domain module itself were missing, the
        // range 0..-2 fails.
        Assert.InRange(modules.IndexOf(typeof(AbpDddDomainModule)), 0, domain - 1);
        Assert.InRange(modules.IndexOf(typeof(SteamCuringDomainSharedModule)), 0, domain - 1);
        // GetService returns null instead of throwing, so NotNull is the registration check.
        Assert.NotNull(application.ServiceProvider.GetService<SteamCuringSettingDefinitionProvider>());
        Assert.Equal("SteamCuring", SteamCuringSettings.GroupName);
    }

    [Fact]
    public void Device_needs_a_name_and_keeps_name_and_code_within_their_limits()
    {
        Assert.Empty(Invalid(Device));
        // The device GetDefault builds fails validation on Name alone.
        Assert.Equal(new[] { "Name" }, Invalid(SteamCuringClient.GetDefault("A1")));

        // Each string is one character past its limit, so each produces exactly one error. The
        // errors come back sorted as Code, Name.
        var tooLong = new SteamCuringClient(Guid.NewGuid(), null, null, null,
            new string('n', SteamCuringDbProperties.MaxLength_Name + 1),
            new string('c', SteamCuringDbProperties.MaxLength_Code + 1), null, 0, 0, 0, 0, 0, null);
        Assert.Equal(new[] { "Code", "Name" }, Invalid(tooLong));
    }

    [Fact]
    public void Records_keep_codes_and_names_within_their_limits()
    {
        // Validator does not descend into the Device property. Only the record's own over-long
        // Code is reported.
        var sample = new SteamCuringRecord(Guid.NewGuid(), null, null, Device.Id, Device,
            new string('c', SteamCuringDbProperties.MaxLength_Code + 1), null, SteamCuringRecordStatus.WarmUp,
            0, 0, 0, 0, 0, 0, DateTime.Now);
        Assert.Equal(new[] { "Code" }, Invalid(sample));

        // BeamType gets 65 characters, which the expected result shows is over its limit. The four
        // later times accept null without errors.
        var beam = new SteamCuringBeamRecord(Guid.NewGuid(), null, Device.Id, Device, DateTime.Now, Guid.NewGuid(),
            Guid.NewGuid(), new string('p', SteamCuringDbProperties.MaxLength_Name + 1),
            new string('b', SteamCuringDbProperties.MaxLength_Code + 1), new string('t', 65), DateTime.Now,
            null, null, null, null, SteamCuringRecordStatus.Start);
        Assert.Equal(new[] { "BeamCode", "BeamType", "ProjectName" }, Invalid(beam));
    }
}
