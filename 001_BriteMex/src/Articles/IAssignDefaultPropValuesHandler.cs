/*
 * Delegate that is given an OfmlObject and returns a bool result.
 */
using BriteMex;
using BriteMex.Articles;

namespace BriteMex.Articles {
    public delegate bool AssignDefaultPropValuesHandler(BriteMex.Articles.OfmlObject pObject);
}
