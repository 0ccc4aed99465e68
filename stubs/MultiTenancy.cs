/*
 * A stand-in for the ABP package Volo.Abp.MultiTenancy, which the registry does not serve: the
 * interface of an entity that belongs to a tenant.
 */
using System;

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
