using System.Collections.Generic;
using Common.SharedObject.ESeries;
using Guid = System.Guid;
namespace Common.Providers._Series
{
    public interface ISeriesProvider
    {
        /// <summary>The series with this id, or null.</summary>
        Series GetSeriesId(Guid id);
        List<Series> GetSeriesListByIds(IEnumerable<Guid> ids);
    }
}
