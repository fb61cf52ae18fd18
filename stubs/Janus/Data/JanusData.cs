// Stands in for Janus.Data.IJanusCondition, the condition type the filter editor holds; the grid's filter condition implements it.
namespace Janus.Data
{
    public interface IJanusCondition
    {
    }
}
