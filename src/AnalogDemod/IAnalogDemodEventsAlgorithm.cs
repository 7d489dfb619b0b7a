/*
 * Defines the completion callback, which takes a sender and an outputs object, and a contract to
 * add or remove such callbacks, each passed with a Guid.
 */
namespace Agilent.SAPhysics.AnalogDemod
{
    public delegate void CompleteEventHandler(
        object sender,
        object outputs
    );

    public interface IAnalogDemodEventsAlgorithm
    {
        void AddCompleteEventHandler( 
            CompleteEventHandler d, 
            System.Guid guid
        );

        void RemoveCompleteEventHandler(
            CompleteEventHandler d, 
            System.Guid guid
        );
    }
}
