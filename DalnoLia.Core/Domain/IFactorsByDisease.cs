/*
 * Declares a list of FactorByDisease entries that can also be sorted, searched by ID and turned
 * into Factors.
 */
using System.Collections.Generic;

namespace DalnoLia.Core.Domain
{
    public interface IFactorsByDisease : IList<FactorByDisease>
    {
        Factors GetInnerFactors();
        IFactorsByDisease SortBy();
        FactorByDisease GetItemByID(int Id);
    }
}
