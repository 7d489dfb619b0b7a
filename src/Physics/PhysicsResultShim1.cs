namespace Agilent.Physics
{
    /// <summary>
    /// Base class of every algorithm's event shim; the shims add their own forwarding members.
    /// </summary>
    public abstract class PhysicsResultShim1
    {
    }
}
