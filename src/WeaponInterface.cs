/*
 * Requires implementers to expose a DatabaseController through GetDatabase.
 */
using UnityEngine;
public interface WeaponInterface
{
    public DatabaseController GetDatabase();

}
