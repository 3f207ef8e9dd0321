/*
 * Declares an event signalling that a complex property is about to change.
 */
using System;

namespace DRASAREN.Model
{
    public interface INotifyComplexPropertyChanging
    {
        event EventHandler ComplexPropertyChanging;
    }
}
