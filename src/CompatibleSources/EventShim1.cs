/*
 * Wraps a completion handler in a private shim object, and Create gives out a delegate bound to
 * that shim's forwarding method.
 */
#pragma warning disable 1591

namespace Agilent.SAPhysics.CompatibleSources
{
    #region ICompatibleSourcesEventsAlgorithm Proxies

    public class EventShim1 : Agilent.Physics.PhysicsResultShim1
    {

        private CompleteEventHandler m_CompleteEvent;

        private EventShim1(CompleteEventHandler completeEvent)
        {
            m_CompleteEvent += completeEvent;
        }

        public void CompleteEventShim(
                object sender,
                object outputs
            )
        {
            // A null target leaves this field null, so raising the shim throws; Create needs a
            // non-null handler.
            m_CompleteEvent.Invoke(sender, outputs);
        }

	    public static CompleteEventHandler Create(CompleteEventHandler target)
	    {
		    return new CompleteEventHandler(new EventShim1(target).CompleteEventShim);
	    }

    }

    #endregion

}
