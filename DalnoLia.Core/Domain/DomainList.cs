using System;
using System.Collections.Generic;
using System.Linq;

namespace DalnoLia.Core.Domain
{
    /// <summary>
    /// A list of entities, TList being the list class itself, with the lookup, filter and sort
    /// rules that the list screens use in place of the DAOs' searches.
    /// </summary>
    public abstract class DomainList<T, TList> : List<T>
        where T : DomainObject<int>
        where TList : DomainList<T, TList>, new()
    {
        protected DomainList()
        {
        }

        protected DomainList(IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>
        /// The first entry whose ID matches; null when none does.
        /// </summary>
        public T GetItemByID(int Id)
        {
            foreach (var item in this)
                if (item.ID == Id) return item;

            return null;
        }

        /// <summary>
        /// Takes "Expression DIRECTION", such as "Name ASC" or "Ciudad.Name DESC": ascending for
        /// ASC, descending otherwise; an empty expression keeps the order.
        /// </summary>
        public TList SortBy(string sortExpression)
        {
            int space = sortExpression.LastIndexOf(' ');
            string path = (space < 0 ? sortExpression : sortExpression.Substring(0, space)).Trim();
            if (path.Length == 0)
                return Where(item => true);

            Func<T, object> key = item => ValueOf(item, path);
            var sorted = sortExpression.Substring(space + 1) == "ASC" ? this.OrderBy(key) : this.OrderByDescending(key);
            var list = new TList();
            list.AddRange(sorted);
            return list;
        }

        /// <summary>
        /// A new list of the items that match, in the same order.
        /// </summary>
        protected TList Where(Predicate<T> match)
        {
            var list = new TList();
            list.AddRange(FindAll(match));
            return list;
        }

        /// <summary>
        /// The database's LIKE 'filter%': a prefix match ignoring case; an empty filter keeps all.
        /// </summary>
        protected static bool Like(string value, string filter)
        {
            return string.IsNullOrEmpty(filter) || (value != null && value.StartsWith(filter, StringComparison.OrdinalIgnoreCase));
        }

        private static object ValueOf(object item, string path)
        {
            foreach (string name in path.Split('.'))
                item = item == null ? null : item.GetType().GetProperty(name).GetValue(item, null);

            return item;
        }
    }
}
