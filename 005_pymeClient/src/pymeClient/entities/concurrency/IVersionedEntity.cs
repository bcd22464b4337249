/*
 * Lets any implementing entity expose a settable Guid row version.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.concurrency
{
    [Obfuscation(Exclude = true)]
    public interface IVersionedEntity
    {
        Guid RowVersion { get; set; }
    }
}
