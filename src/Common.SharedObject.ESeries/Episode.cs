/*
 * An episode, known only by its Guid Id.
 */
using Guid = System.Guid;
namespace Common.SharedObject.ESeries
{
    public class Episode
    {
        public Guid Id { get; set; }
    }
}
