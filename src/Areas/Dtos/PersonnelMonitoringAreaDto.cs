/*
 * Output shapes for areas and their items, each carrying the audit fields of its base DTO, plus a
 * paged and sorted request that can carry an area id for item queries.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos
{
    [Serializable]
    public class PersonnelMonitoringAreaDto : FullAuditedEntityDto<Guid>
    {
        public string? Name { get; set; }

        public string? Remark { get; set; }

        /// <summary>
        /// The type allows null, so a reader must handle both a null list and an empty one.
        /// </summary>
        public List<PersonnelMonitoringAreaItemDto>? Items { get; set; }
    }

    [Serializable]
    public class PersonnelMonitoringAreaItemDto : FullAuditedEntityDto<Guid>
    {
        public Guid AreaId { get; set; }
        
        public string? AreaName { get; set; }

        public string? Name { get; set; }

        public string? Remark { get; set; }
    }

    [Serializable]
    public class PersonnelMonitoringAreaItemRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Nullable, so a request may leave the area out.
        /// </summary>
        public Guid? AreaId { get; set; }
    }
}
