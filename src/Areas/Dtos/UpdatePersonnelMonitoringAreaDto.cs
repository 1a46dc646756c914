/*
 * Update inputs for areas and area items; the item shape has no AreaId, so it offers no way to
 * change an item's area.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos;

[Serializable]
public class UpdatePersonnelMonitoringAreaDto
{
    public string? Name { get; set; }

    public string? Remark { get; set; }
}

[Serializable]
public class UpdatePersonnelMonitoringAreaItemDto
{
    public string? Name { get; set; }

    public string? Remark { get; set; }
}
