/*
 * A stand-in for the ABP package Volo.Abp.Settings, which the registry does not serve. A provider
 * is a transient dependency, so Volo.Abp.Core registers each one when its module loads.
 */
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings
{
    public interface ISettingDefinitionContext
    {
    }

    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
