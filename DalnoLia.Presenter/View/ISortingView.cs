/*
 * Grid sort state; the list controllers join SortExpression and GridViewSortDirection into one
 * sort string.
 */
namespace DalnoLia.Presenter.View
{
    public interface ISortingView
    {
        string GridViewSortDirection { get; set; }
        string SortExpression { get; set; }

        void SetNextDirection();
    }
}
