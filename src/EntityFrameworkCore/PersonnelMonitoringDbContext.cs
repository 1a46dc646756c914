/*
 * EF Core context for areas and area items; each property returns the context's set for that
 * entity type.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.PersonnelMonitoring.Areas;

namespace Zalvotia.Ics.PersonnelMonitoring.EntityFrameworkCore;

public class PersonnelMonitoringDbContext(DbContextOptions<PersonnelMonitoringDbContext> options) : DbContext(options)
{
    public DbSet<PersonnelMonitoringArea> Areas => Set<PersonnelMonitoringArea>();

    public DbSet<PersonnelMonitoringAreaItem> AreaItems => Set<PersonnelMonitoringAreaItem>();
}
