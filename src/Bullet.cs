/*
 * Serializable ammo stack: a bullet asset, its total round count, and the magazine count saved
 * while another stack is active.
 */
using UnityEngine;
using TMPro;

[System.Serializable]

public class Bullet
{
    [SerializeField] public BulletScriptableObject bulletObject;
    
    [SerializeField] public int totalAmount;

    [SerializeField] public int MagazineSave;

    public Bullet()
    {
    }

    public Bullet(BulletScriptableObject _bullet, int _amount)
    {
        bulletObject = _bullet;
        totalAmount = _amount;
    }
}
