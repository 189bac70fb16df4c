/*
 * A person, known only by its Guid Id.
 */
using Guid = System.Guid;
namespace Common.SharedObject.Persons
{
    public class Person
    {
        public Guid Id { get; set; }
    }
}
