/*
 * Entities for areas and the items inside them; both share an id, name and remark, and each item
 * points back to its area through AreaId.
 */
namespace Zalvotia.Ics.PersonnelMonitoring.Areas;

public abstract class PersonnelMonitoringEntity
{
    public Guid Id { get; set; }

    public string? Name { get; set; }

    public string? Remark { get; set; }
}

public class PersonnelMonitoringArea : PersonnelMonitoringEntity
{
    public List<PersonnelMonitoringAreaItem> Items { get; set; } = [];
}

public class PersonnelMonitoringAreaItem : PersonnelMonitoringEntity
{
    public Guid AreaId { get; set; }

    public PersonnelMonitoringArea? Area { get; set; }
}
