/*
 * Holds one timestamped sensor sample from a curing device. It has three humidity and three
 * temperature readings, the device code, a status, an optional work time and the component being
 * cured. Unlike the beam record it has no creation time, so RecordTime is its only timestamp and
 * takes whatever value the caller passes.
 */
using Zalvotia.Ics.SteamCuring.Clients;
using Zalvotia.Ics.SteamCuring.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SteamCuring.Records
{
    /// <summary>
    /// 养护记录
    /// </summary>
    public class SteamCuringRecord : Entity<Guid>, IMultiTenant
    {
        public virtual Guid? TenantId { get; set; }

        /// <summary>
        /// 构件 ID
        /// </summary>
        public Guid? ComponentId { get; set; }

        /// <summary>
        /// The key of the device that produced the sample. Client is its navigation, and the
        /// constructor assigns the two separately.
        /// </summary>
        public Guid ClientId { get; set; }

        public SteamCuringClient Client { get; set; } = default!;

        /// <summary>
        /// 蒸汽养生客户端编号
        /// </summary>
        [MaxLength(SteamCuringDbProperties.MaxLength_Code)]
        public string Code { get; set; } = default!;

        /// <summary>
        /// Nullable. A sample may have no work time, and the default leaves it null.
        /// </summary>
        public float? WorkTime { get; set; }

        /// <summary>
        /// 蒸汽养生状态
        /// </summary>
        public SteamCuringRecordStatus Status { get; set; }

        public float Humidity { get; set; }

        /// <summary>
        /// The client entity holds a single Humidity, so Humidity2 and Humidity3 exist only on
        /// samples.
        /// </summary>
        public float Humidity2 { get; set; }

        public float Humidity3 { get; set; }

        /// <summary>
        /// Named like the client's Temperature1 to Temperature3. The client labels these as the
        /// mold chamber and two heat-storage chambers.
        /// </summary>
        public float Temperature1 { get; set; }

        public float Temperature2 { get; set; }

        public float Temperature3 { get; set; }

        public DateTime RecordTime { get; set; }

        protected SteamCuringRecord() { }

        /// <summary>
        /// Assigns every argument unchecked. Code is passed separately from client.Code, so the two
        /// differ if the caller passes different values.
        /// </summary>
        public SteamCuringRecord(
            Guid id,
            Guid? tenantId,
            Guid? componentId,
            Guid clientId,
            SteamCuringClient client,
            string code,
            float? workTime,
            SteamCuringRecordStatus status,
            float humidity,
            float humidity2,
            float humidity3,
            float temperature1,
            float temperature2,
            float temperature3,
            DateTime recordTime
        ) : base(id)
        {
            TenantId = tenantId;
            ComponentId = componentId;
            ClientId = clientId;
            Client = client;
            Code = code;
            WorkTime = workTime;
            Status = status;
            Humidity = humidity;
            Humidity2 = humidity2;
            Humidity3 = humidity3;
            Temperature1 = temperature1;
            Temperature2 = temperature2;
            Temperature3 = temperature3;
            RecordTime = recordTime;
        }

    }
}
