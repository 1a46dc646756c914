/*
 * Output shapes for clients and client nodes, with audit fields from their base DTO. A node
 * carries each id it references together with the matching name for display. The request shape
 * lets a paged, sorted query carry a client, area or item id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PersonnelMonitoring.Clients.Dtos
{
    [Serializable]
    public class PersonnelMonitoringClientDto : FullAuditedEntityDto<Guid>
    {
        public string? Name { get; set; }

        public string? Code { get; set; }

        public string? Remark { get; set; }
    }

    [Serializable]
    public class PersonnelMonitoringClientNodeDto : FullAuditedEntityDto<Guid>
    {
        public Guid ClientId { get; set; }

        public string? ClientName { get; set; }

        public Guid AreaId { get; set; }

        public string? AreaName { get; set; }

        public Guid AreaItemId { get; set; }

        public string? AreaItemName { get; set; }

        public string? Name { get; set; }

        public string? Code { get; set; }

        public string? Remark { get; set; }
    }

    [Serializable]
    public class PersonnelMonitoringClientNodeRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Each of these three ids is nullable and can be set on its own.
        /// </summary>
        public Guid? ClientId { get; set; }
        public Guid? AreaId { get; set; }
        public Guid? AreaItemId { get; set; }
    }
}
