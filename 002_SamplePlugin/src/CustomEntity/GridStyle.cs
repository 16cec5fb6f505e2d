/*
 * Defines two grid styles: lines or points.
 */
using BriteMex;

namespace SamplePlugin.CustomEntity
{
    enum GridStyle { Lines, Points };     
}
