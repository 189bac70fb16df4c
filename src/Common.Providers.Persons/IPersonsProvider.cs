/*
 * Catalogue lookups of persons: several from a list of ids, or one by id.
 */
using System.Collections.Generic;
using Common.SharedObject.Persons;
using Guid = System.Guid;
namespace Common.Providers.Persons
{
    public interface IPersonsProvider
    {
        List<Person> GetPersonsByIds(List<Guid> ids);
        Person GetPersonById(Guid id);
    }
}
