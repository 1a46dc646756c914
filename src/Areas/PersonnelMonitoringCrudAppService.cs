/*
 * Gives each CRUD service one DbContext and one entity-to-DTO expression, and each base method
 * builds its result through that expression. Deletes and updates run as single set-based
 * statements, while inserts go through the change tracker.
 */
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.PersonnelMonitoring.EntityFrameworkCore;

namespace Zalvotia.Ics.PersonnelMonitoring.Areas;

/// <summary>
/// The CRUD work that the area and area-item services share. An id that names no record
/// throws KeyNotFoundException, which the back end answers with 404.
/// </summary>
public abstract class PersonnelMonitoringCrudAppService<TEntity, TEntityDto>(
    PersonnelMonitoringDbContext dbContext, Expression<Func<TEntity, TEntityDto>> toDto)
    where TEntity : PersonnelMonitoringEntity
{
    protected PersonnelMonitoringDbContext DbContext { get; } = dbContext;

    protected Expression<Func<TEntity, TEntityDto>> ToDto { get; } = toDto;

    public virtual async Task<TEntityDto> GetAsync(Guid id)
    {
        return await DbContext.Set<TEntity>().Where(x => x.Id == id).Select(ToDto).FirstOrDefaultAsync()
            ?? throw NotFound(id);
    }

    public async Task DeleteAsync(Guid id)
    {
        // ExecuteDeleteAsync returns the affected row count, so 0 means no record has this id.
        if (await DbContext.Set<TEntity>().Where(x => x.Id == id).ExecuteDeleteAsync() == 0)
        {
            throw NotFound(id);
        }
    }

    protected async Task<PagedResultDto<TEntityDto>> GetPagedListAsync(IQueryable<TEntity> query, PagedAndSortedResultRequestDto input)
    {
        // Sorting applies to the DTO's members and defaults to Id. The count covers the whole
        // filtered query, so with two matches and MaxResultCount 1, TotalCount is 2 and one item
        // comes back.
        var dtos = query.Select(ToDto);
        return new PagedResultDto<TEntityDto>
        {
            TotalCount = await dtos.CountAsync(),
            Items = await dtos.OrderBy(input.Sorting ?? "Id").Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync()
        };
    }

    protected async Task<TEntityDto> InsertAsync(TEntity entity)
    {
        DbContext.Add(entity);
        await DbContext.SaveChangesAsync();
        // Rereading builds the DTO from the database, so joined fields such as an item's area name
        // are filled.
        return await GetAsync(entity.Id);
    }

    protected async Task<TEntityDto> UpdateAsync(Guid id, string? name, string? remark)
    {
        // The row count is ignored; an unknown id updates nothing, and the GetAsync that follows
        // throws.
        await DbContext.Set<TEntity>().Where(x => x.Id == id)
            .ExecuteUpdateAsync(setters => setters.SetProperty(x => x.Name, name).SetProperty(x => x.Remark, remark));
        return await GetAsync(id);
    }

    protected static KeyNotFoundException NotFound(Guid id)
    {
        return new KeyNotFoundException($"No record has the id {id}.");
    }
}
