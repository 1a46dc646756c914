/*
 * Output shape for a monitoring record that links an entry to its client, node, area and item. It
 * also holds codes, an optional employee, image fields and two timestamps.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Zalvotia.Ics.PersonnelMonitoring.Records.Dtos
{
    [Serializable]
    public class PersonnelMonitoringRecordDto : EntityDto<Guid>
    {
        public Guid ClientId { get; set; }

        public Guid ClientNodeId { get; set; }

        public Guid AreaId { get; set; }

        public Guid AreaItemId { get; set; }

        public DateTime ServerTime { get; set; }

        public DateTime RecordTime { get; set; }

        public string? ClientCode { get; set; }

        public string? ClientNodeCode { get; set; }

        /// <summary>
        /// Nullable, so a record can exist with no employee attached.
        /// </summary>
        public Guid? EmployeeId { get; set; }

        public string? EmployeeName { get; set; }

        public string? ImgUrl { get; set; }

        public string? ImgPosition { get; set; }
    }
}
