/*
 * A critic entry, identified only by its Guid Id.
 */
using Guid = System.Guid;
namespace Common.SharedObject.Conversations
{
    public class ElementBaseLiked
    {
        public Guid Id { get; set; }
    }
}
