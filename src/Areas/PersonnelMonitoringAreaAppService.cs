/*
 * Serves area CRUD on top of the shared base class, projecting each area to a DTO without its
 * items. Only reading a single area adds its item list, read with the item service's projection;
 * list, create and update reuse the base helpers.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Ics.PersonnelMonitoring.EntityFrameworkCore;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas;

public class PersonnelMonitoringAreaAppService(PersonnelMonitoringDbContext dbContext)
    : PersonnelMonitoringCrudAppService<PersonnelMonitoringArea, PersonnelMonitoringAreaDto>(
        dbContext, x => new PersonnelMonitoringAreaDto { Id = x.Id, Name = x.Name, Remark = x.Remark }),
        IPersonnelMonitoringAreaAppService, ITransientDependency
{
    /// <summary>
    /// Unlike the list, one area comes with its items.
    /// </summary>
    public override async Task<PersonnelMonitoringAreaDto> GetAsync(Guid id)
    {
        var area = await base.GetAsync(id);
        // Runs after the base lookup, so an unknown id has already thrown. The items are a second
        // query, and the list projection never sets Items.
        area.Items = await DbContext.AreaItems.Where(x => x.AreaId == id)
            .Select(PersonnelMonitoringAreaItemAppService.ItemToDto).ToListAsync();
        return area;
    }

    public Task<PagedResultDto<PersonnelMonitoringAreaDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return GetPagedListAsync(DbContext.Areas, input);
    }

    public Task<PersonnelMonitoringAreaDto> CreateAsync(CreatePersonnelMonitoringAreaDto input)
    {
        return InsertAsync(new PersonnelMonitoringArea { Name = input.Name, Remark = input.Remark });
    }

    public Task<PersonnelMonitoringAreaDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringAreaDto input)
    {
        // Overwrites both fields, so a body that omits remark clears it.
        return UpdateAsync(id, input.Name, input.Remark);
    }
}
