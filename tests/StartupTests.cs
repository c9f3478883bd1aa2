/*
 * Checks the module's start-up state after first use and its clean-up on domain unload. Before
 * unload, the native state, flags, init count, both exit lists and the lock must be set. One
 * DomainUnload must clear them all, and a second must change nothing. Lock references are counted,
 * so the lock object lives until the last reference is released.
 */
using System;
using Xunit;

[CollectionDefinition("Module start-up")]
public class ModuleStartupCollection
{
}

// Its own collection: it unloads the module's domain state, which the other tests never read.
[Collection("Module start-up")]
public unsafe class StartupTests
{
    [Fact]
    public void TheModuleStartsOnFirstUseAndCleansUpOnUnload()
    {
        Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
        Assert.True(Module1.IsInitializedFlagSet());
        Assert.Equal(1, Module1.domainInitialized);
        Assert.Equal(1, Module1.oo);
        Assert.True(Module1.pc != null && Module1.pc == Module1.pd);
        Assert.True(Module1.__onexitbegin_app_domain != null && Module1.__onexitbegin_app_domain == Module1.__onexitend_app_domain);
        Assert.Equal(new[] { 32u, 32u }, new[] { Module1.pb, Module1.__exit_list_size_app_domain });
        Assert.True(Module1.LockExists());

        // This runs the exit callbacks; RunExitList frees each list, nulls its begin and end,
        // zeroes its size and releases the lock reference that making the list took.
        Module1.DomainUnload(null, EventArgs.Empty);

        Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        Assert.False(Module1.ok || Module1.om || Module1.ox);
        Assert.Equal(0, Module1.oo);
        Assert.True(Module1.pc == null && Module1.__onexitbegin_app_domain == null);
        Assert.False(Module1.LockExists());

        // With both begins now null, RunExitList returns at once, so the count must stay at zero.
        Module1.DomainUnload(null, EventArgs.Empty);
        Assert.Equal(0, Module1.oo);

        // The first reference creates the lock; the second must return the same object, and only
        // the release that brings the count back to zero removes it.
        Module1.AddLockReference();
        object lockObject = Module1.acd();
        Assert.NotNull(lockObject);
        Module1.AddLockReference();
        Assert.Same(lockObject, Module1.acd());
        Module1.ReleaseLockReference();
        Assert.True(Module1.LockExists());
        Module1.ReleaseLockReference();
        Assert.False(Module1.LockExists());
    }
}
