/*
 * Serves area-item CRUD through the shared base class. Its projection, which is also used when an
 * area is read, fills in the owning area's name. Listing can be narrowed to one area, and creation
 * first checks that the named area exists.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.PersonnelMonitoring.Areas.Dtos;
using Zalvotia.Ics.PersonnelMonitoring.EntityFrameworkCore;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas;

public class PersonnelMonitoringAreaItemAppService(PersonnelMonitoringDbContext dbContext)
    : PersonnelMonitoringCrudAppService<PersonnelMonitoringAreaItem, PersonnelMonitoringAreaItemDto>(dbContext, ItemToDto),
        IPersonnelMonitoringAreaItemAppService, ITransientDependency
{
    /// <summary>
    /// As an expression tree, EF Core turns Area.Name into a join in SQL instead of loading the
    /// navigation; the ! only silences the nullable warning.
    /// </summary>
    internal static readonly Expression<Func<PersonnelMonitoringAreaItem, PersonnelMonitoringAreaItemDto>> ItemToDto = x =>
        new PersonnelMonitoringAreaItemDto { Id = x.Id, AreaId = x.AreaId, AreaName = x.Area!.Name, Name = x.Name, Remark = x.Remark };

    public Task<PagedResultDto<PersonnelMonitoringAreaItemDto>> GetListAsync(PersonnelMonitoringAreaItemRequestDto input)
    {
        // A null AreaId turns the filter off, so the query string decides between one area's items
        // and all of them.
        return GetPagedListAsync(DbContext.AreaItems.Where(x => input.AreaId == null || x.AreaId == input.AreaId), input);
    }

    public async Task<ListResultDto<PersonnelMonitoringAreaItemDto>> GetAllListAsync()
    {
        return new ListResultDto<PersonnelMonitoringAreaItemDto> { Items = await DbContext.AreaItems.Select(ToDto).ToListAsync() };
    }

    public async Task<PersonnelMonitoringAreaItemDto> CreateAsync(CreatePersonnelMonitoringAreaItemDto input)
    {
        // An unknown AreaId throws KeyNotFoundException, answered with 404, before anything is
        // added.
        if (!await DbContext.Areas.AnyAsync(x => x.Id == input.AreaId))
        {
            throw NotFound(input.AreaId);
        }

        return await InsertAsync(new PersonnelMonitoringAreaItem { AreaId = input.AreaId, Name = input.Name, Remark = input.Remark });
    }

    public Task<PersonnelMonitoringAreaItemDto> UpdateAsync(Guid id, UpdatePersonnelMonitoringAreaItemDto input)
    {
        // Only name and remark change; an item cannot move to another area.
        return UpdateAsync(id, input.Name, input.Remark);
    }
}
