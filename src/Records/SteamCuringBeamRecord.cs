/*
 * Stores one beam's whole curing cycle on a curing device. It records the beam, its project and a
 * status, plus the timestamps for start, warm-up, holding, cool-down and end. StartTime is
 * required, but the later phase times are nullable. The constructor stores each one as given, and
 * nothing here checks their order or ties them to Status. The record belongs to a tenant and keeps
 * its own creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.SteamCuring.Clients;
using Zalvotia.Ics.SteamCuring.Enums;
using Volo.Abp.Auditing;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SteamCuring.Records
{
    /// <summary>
    /// 构件完整周期记录
    /// </summary>
    public class SteamCuringBeamRecord : Entity<Guid>, IMultiTenant, IHasCreationTime
    {
        /// <summary>
        /// Under ABP multi-tenancy, null means the record belongs to the host side and not to a
        /// tenant.
        /// </summary>
        public virtual Guid? TenantId { get; set; }

        public Guid ClientId { get; set; }

        /// <summary>
        /// A navigation to the curing device whose key is ClientId. The two are set on their own
        /// and must be kept in step by the caller.
        /// </summary>
        public SteamCuringClient Client { get; set; } = default!;

        /// <summary>
        /// The caller supplies this through the constructor, and the constructor does not stamp the
        /// current time.
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 构建 ID
        /// </summary>
        public Guid BeamId { get; set; }

        /// <summary>
        /// 项目 ID
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        [MaxLength(SteamCuringDbProperties.MaxLength_Name)]
        public string ProjectName { get; set; } = default!;

        /// <summary>
        /// 构件编号
        /// </summary>
        [MaxLength(SteamCuringDbProperties.MaxLength_Code)]
        public string BeamCode { get; set; } = default!;

        /// <summary>
        /// 构件类型
        /// </summary>
        [MaxLength(64)]
        public string BeamType { get; set; } = default!;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 升温时间
        /// </summary>
        public DateTime? WarmUpStartTime { get; set; }

        /// <summary>
        /// 恒温开始时间
        /// </summary>
        public DateTime? HoldingStartTime { get; set; }

        /// <summary>
        /// 降温开始时间
        /// </summary>
        public DateTime? CoolDownStartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 蒸汽养生状态
        /// </summary>
        public SteamCuringRecordStatus Status { get; set; }

        /// <summary>
        /// A protected parameterless constructor lets a persistence layer create instances. In that
        /// case the string properties stay at their null defaults until they are loaded.
        /// </summary>
        protected SteamCuringBeamRecord() { }

        /// <summary>
        /// Copies every argument straight onto its property without validation. It does not compare
        /// phase times with Status, and it does not check that clientId matches client.Id.
        /// </summary>
        public SteamCuringBeamRecord(
            Guid id,
            Guid? tenantId,
            Guid clientId,
            SteamCuringClient client,
            DateTime creationTime,
            Guid beamId,
            Guid projectId,
            string projectName,
            string beamCode,
            string beamType,
            DateTime startTime,
            DateTime? warmUpStartTime,
            DateTime? holdingStartTime,
            DateTime? coolDownStartTime,
            DateTime? endTime,
            SteamCuringRecordStatus status
        ) : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            Client = client;
            CreationTime = creationTime;
            BeamId = beamId;
            ProjectId = projectId;
            ProjectName = projectName;
            BeamCode = beamCode;
            BeamType = beamType;
            StartTime = startTime;
            WarmUpStartTime = warmUpStartTime;
            HoldingStartTime = holdingStartTime;
            CoolDownStartTime = coolDownStartTime;
            EndTime = endTime;
            Status = status;
        }
    }
}
