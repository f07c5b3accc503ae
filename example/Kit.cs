using System.Reflection;
using TMPro;
using UnityEditor.Events;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The repeated pieces of the scenes: objects, UI elements wired as the inspector would wire them,
/// prefab holders, assets and blank art.
/// </summary>
public static class Kit
{
    public static GameObject Obj(string name, Transform parent = null, Vector3 position = default)
    {
        var go = new GameObject(name);
        if (parent != null)
        {
            go.transform.SetParent(parent, false);
        }
        go.transform.localPosition = position;
        return go;
    }

    public static T Add<T>(string name, Transform parent = null, Vector3 position = default) where T : Component
    {
        return Obj(name, parent, position).AddComponent<T>();
    }

    /// <summary>
    /// An inactive holder, so the prefabs under it never run.
    /// </summary>
    public static Transform Prefabs()
    {
        GameObject holder = Obj("Prefabs");
        holder.SetActive(false);
        return holder.transform;
    }

    public static T Asset<T>(string name) where T : ScriptableObject
    {
        T asset = ScriptableObject.CreateInstance<T>();
        asset.name = name;
        Scenes.Assets.Add(asset);
        return asset;
    }

    /// <summary>
    /// Sets a private [SerializeField] field, as the inspector does.
    /// </summary>
    public static void Inspector(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
    }

    /// <summary>
    /// A pickup: its trigger, the spot for the weapon's model and the minimap icon, and the label
    /// with the icon, name and amount, all dressed by ItemPickup from its asset.
    /// </summary>
    public static ItemPickup Pickup(Transform parent, string name, Vector3 position, ScriptableObject item, Base.PickupType type, int amount)
    {
        ItemPickup pickup = Add<ItemPickup>(name, parent, position);
        BoxCollider trigger = pickup.gameObject.AddComponent<BoxCollider>();
        trigger.isTrigger = true;
        trigger.center = new Vector3(0, 0.5f, 0);
        pickup.item = item;
        pickup.pickupType = type;
        pickup.amount = amount;
        pickup.prefabPosition = Obj("Model", pickup.transform, new Vector3(0, 0.5f, 0)).transform;
        pickup.minimapIconPosition = Obj("MinimapIcon", pickup.transform, new Vector3(0, 10, 0)).transform;
        Transform label = Canvas("Label", 0, pickup.transform).transform;
        label.localPosition = new Vector3(0, 1.5f, 0);
        pickup.pickupIcon = Image(label, "Icon");
        pickup.itemName = Text(label, "Name");
        pickup.itemAmount = Text(label, "Amount");
        return pickup;
    }

    public static Canvas Canvas(string name, int sortingOrder = 0, Transform parent = null)
    {
        Canvas canvas = Add<Canvas>(name, parent);
        canvas.sortingOrder = sortingOrder;
        return canvas;
    }

    /// <summary>
    /// The error window with its canvas, title, message and OK. Saved active: its Awake hides it.
    /// </summary>
    public static ErrorWindow ErrorWindow()
    {
        Canvas canvas = Canvas("ErrorWindow");
        ErrorWindow window = canvas.gameObject.AddComponent<ErrorWindow>();
        window.canvas = canvas;
        window.titleText = Text(window.transform, "Title");
        window.messageText = Text(window.transform, "Message");
        Button(window.transform, "OK", window.HideError);
        return window;
    }

    public static TextMeshProUGUI Text(Transform parent, string name, string text = "")
    {
        TextMeshProUGUI label = Add<TextMeshProUGUI>(name, parent);
        label.text = text;
        return label;
    }

    /// <summary>
    /// A button whose click calls a method of a scene object, saved as the inspector saves it.
    /// </summary>
    public static Button Button(Transform parent, string name, UnityAction onClick = null)
    {
        Button button = Add<Button>(name, parent);
        if (onClick != null)
        {
            UnityEventTools.AddPersistentListener(button.onClick, onClick);
        }
        return button;
    }

    public static Button Button<T>(Transform parent, string name, UnityAction<T> onClick, T argument) where T : Object
    {
        Button button = Add<Button>(name, parent);
        UnityEventTools.AddObjectPersistentListener(button.onClick, onClick, argument);
        return button;
    }

    public static Image Image(Transform parent, string name, Sprite sprite = null)
    {
        Image image = Add<Image>(name, parent);
        image.sprite = sprite;
        return image;
    }

    public static Slider Slider(Transform parent, string name, float max = 1, float value = 0)
    {
        Slider slider = Add<Slider>(name, parent);
        slider.maxValue = max;
        slider.value = value;
        return slider;
    }

    public static TMP_InputField InputField(Transform parent, string name)
    {
        return Add<TMP_InputField>(name, parent);
    }

    public static TMP_Dropdown Dropdown(Transform parent, string name)
    {
        return Add<TMP_Dropdown>(name, parent);
    }

    public static Toggle Toggle(Transform parent, string name)
    {
        return Add<Toggle>(name, parent);
    }

    public static Sprite Sprite(string name)
    {
        Sprite sprite = UnityEngine.Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
        sprite.name = name;
        return sprite;
    }

    public static AudioClip Clip(string name, float seconds)
    {
        return AudioClip.Create(name, Mathf.RoundToInt(seconds * 44100), 1, 44100, false);
    }

    public static Gradient Gradient(Color from, Color to)
    {
        var gradient = new Gradient();
        gradient.SetKeys(new[] { new GradientColorKey(from, 0), new GradientColorKey(to, 1) }, new[] { new GradientAlphaKey(1, 0), new GradientAlphaKey(1, 1) });
        return gradient;
    }
}
