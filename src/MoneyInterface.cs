using UnityEngine;
public interface MoneyInterface
{
    /// <summary>
    /// Gives every currency access to the game's central data store.
    /// </summary>
    public DatabaseController GetDatabase();

}
