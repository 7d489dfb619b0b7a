/*
 * Checks that each algorithm's EventShim1.Create returns a new delegate that passes one firing,
 * with the same sender and outputs, to the delegate it wraps. A shared generic helper builds a
 * recording target of each namespace's CompleteEventHandler type, wraps it, fires it once and
 * inspects the record. A further test covers a null target.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Agilent.SAPhysics.Tests
{
    public class EventShimTests
    {
        static readonly object Sender = new object();
        static readonly object Outputs = new object();

        // Wraps a recording target of delegate type T with create, fires the result once and checks
        // that the target received exactly that sender and those outputs, once.
        static void AssertForwards<T>(Func<T, T> create) where T : Delegate
        {
            var calls = new List<(object Sender, object Outputs)>();
            Action<object, object> record = (sender, outputs) => calls.Add((sender, outputs));
            // Binding the lambda's method to T lets one recorder serve every handler type,
            // provided T's signature matches two object parameters.
            var target = (T)Delegate.CreateDelegate(typeof(T), record.Target, record.Method);

            var handler = create(target);
            // Checks that Create wraps the target rather than handing it straight back.
            Assert.NotSame(target, handler);
            // T is only known as Delegate here, so DynamicInvoke is needed.
            handler.DynamicInvoke(Sender, Outputs);

            // Fails if the shim forwarded zero times or more than once.
            var call = Assert.Single(calls);
            Assert.Same(Sender, call.Sender);
            Assert.Same(Outputs, call.Outputs);
        }

        [Fact]
        public void AnalogDemodShimForwardsCompletion() =>
            AssertForwards<AnalogDemod.CompleteEventHandler>(AnalogDemod.EventShim1.Create);

        [Fact]
        public void CompatibleSourcesShimForwardsCompletion() =>
            AssertForwards<CompatibleSources.CompleteEventHandler>(CompatibleSources.EventShim1.Create);

        [Fact]
        public void DirectSourceControlShimForwardsCompletion() =>
            AssertForwards<DirectSourceControl.CompleteEventHandler>(DirectSourceControl.EventShim1.Create);

        [Fact]
        public void NoiseSourceShimForwardsCompletion() =>
            AssertForwards<NoiseSource.CompleteEventHandler>(NoiseSource.EventShim1.Create);

        [Fact]
        public void SourceCapabilityShimForwardsCompletion() =>
            AssertForwards<SourceCapability.CompleteEventHandler>(SourceCapability.EventShim1.Create);

        [Fact]
        public void ShimOfNullTargetThrowsWhenFired()
        {
            // Creating a shim around null does not throw; the failure shows up only when the
            // handler is fired.
            var handler = NoiseSource.EventShim1.Create(null);

            Assert.Throws<NullReferenceException>(() => handler(Sender, Outputs));
        }
    }
}
