/*
 * Input shapes for creating a monitoring area and an item inside one; an item names its parent
 * area through AreaId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos
{
    [Serializable]
    public class CreatePersonnelMonitoringAreaDto
    {
        public string? Name { get; set; }

        public string? Remark { get; set; }
    }

    [Serializable]
    public class CreatePersonnelMonitoringAreaItemDto
    {
        public Guid AreaId { get; set; }

        public string? Name { get; set; }

        public string? Remark { get; set; }
    }
}
