/*
 * A series: its Guid Id and its seasons, each holding episodes.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.SharedObject.ESeries
{
    public class Series
    {
        public Guid Id { get; set; }
        public List<Season> Seasons { get; set; }
    }
}
