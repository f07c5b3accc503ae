using UnityEngine;
public interface BulletInterface
{
    /// <summary>
    /// Gives every bullet access to the game's central data store.
    /// </summary>
    public DatabaseController GetDatabase();

}
