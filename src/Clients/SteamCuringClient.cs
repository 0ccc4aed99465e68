/*
 * Represents a curing device and its latest readings. It holds a name, an optional code, the
 * component being cured, the work time, a raw byte status, one humidity value, three chamber
 * temperatures and a remark. It is fully audited and belongs to a tenant, and both record types
 * point back to it through ClientId and Client.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SteamCuring.Clients
{
    /// <summary>
    /// 蒸汽养生客户端
    /// </summary>
    public class SteamCuringClient : FullAuditedEntity<Guid>, IMultiTenant
    {
        public virtual Guid? TenantId { get; set; }

        /// <summary>
        /// 构件 ID
        /// </summary>
        public Guid? ComponentId { get; set; }

        /// <summary>
        /// 构件名称
        /// </summary>
        public string? ComponentName { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        [Required]
        [MaxLength(SteamCuringDbProperties.MaxLength_Name)]
        public string Name { get; set; } = default!;

        /// <summary>
        /// 客户端编号
        /// </summary>
        [MaxLength(SteamCuringDbProperties.MaxLength_Code)]
        public string? Code { get; set; }

        public float? WorkTime { get; set; }

        /// <summary>
        /// A raw byte, while both record types use the SteamCuringRecordStatus enum. This class
        /// does no conversion between the two.
        /// </summary>
        public byte Status { get; set; }

        /// <summary>
        /// 湿度
        /// </summary>
        public float Humidity { get; set; }

        /// <summary>
        /// 模具舱温度
        /// </summary>
        public float Temperature1 { get; set; }

        /// <summary>
        /// 蓄热舱温度1
        /// </summary>
        public float Temperature2 { get; set; }

        /// <summary>
        /// 蓄热舱温度2
        /// </summary>
        public float Temperature3 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// A protected parameterless constructor, used by GetDefault and by persistence.
        /// </summary>
        protected SteamCuringClient() { }

        /// <summary>
        /// Sets every field as passed. Name's Required and MaxLength attributes are not checked
        /// here, so they only take effect where something validates them.
        /// </summary>
        public SteamCuringClient(
            Guid id,
            Guid? tenantId,
            Guid? componentId,
            string? componentName,
            string name,
            string? code,
            float? workTime,
            byte status,
            float humidity,
            float temperature1,
            float temperature2,
            float temperature3,
            string? remark
        ) : base(id)
        {
            TenantId = tenantId;
            ComponentId = componentId;
            ComponentName = componentName;
            Name = name;
            Code = code;
            WorkTime = workTime;
            Status = status;
            Humidity = humidity;
            Temperature1 = temperature1;
            Temperature2 = temperature2;
            Temperature3 = temperature3;
            Remark = remark;
        }

        /// <summary>
        /// Builds a bare instance through the protected constructor with only Code set. For
        /// example, GetDefault("A1") gives Code "A1", an empty Guid Id, a null TenantId and a null
        /// Name despite [Required].
        /// </summary>
        public static SteamCuringClient GetDefault(string code) { return new SteamCuringClient { Code = code }; }

    }
}
