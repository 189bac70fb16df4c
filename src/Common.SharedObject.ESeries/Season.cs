/*
 * A season: its Guid Id and the episodes it contains.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.SharedObject.ESeries
{
    public class Season
    {
        public Guid Id { get; set; }
        public List<Episode> Episodes { get; set; }
    }
}
