/*
 * A stand-in for the ABP package Volo.Abp.Auditing, which the registry does not serve: the
 * interface of an entity that keeps its creation time.
 */
using System;

namespace Volo.Abp.Auditing
{
    public interface IHasCreationTime
    {
        DateTime CreationTime { get; }
    }
}
