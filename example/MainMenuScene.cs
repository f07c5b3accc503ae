using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// MainMenu: the singletons (SceneLoader, GlobalData, SaveManager), the menu's buttons and the
/// character screen (player card, preview models, gender choice and a customization row per slot).
/// </summary>
public static class MainMenuScene
{
    /// <summary>
    /// The customization options of each slot, in Base.EquipSlotType order; the SkinColor ones are
    /// colours, the others spawn a visual of their name. The third Head option needs level 5.
    /// </summary>
    static readonly string[][] Options =
    {
        new[] { "Light", "Tan", "Dark" },
        new[] { "Short Hair", "Long Hair", "Mohawk" },
        new[] { "Stubble", "Full Beard" },
        new[] { "Thin Mustache", "Handlebar" },
        new[] { "Round Glasses", "Sunglasses" },
        new[] { "Leather Pads", "Iron Pads" },
        new[] { "Gloves", "Gauntlets" },
        new[] { "Shirt", "Jacket" },
        new[] { "Jeans", "Cargo Pants" },
        new[] { "Sneakers", "Boots" },
        new[] { "Backpack", "Cape" },
    };

    static readonly Color[] SkinColors = { new Color(1f, 0.87f, 0.77f), new Color(0.82f, 0.6f, 0.42f), new Color(0.45f, 0.3f, 0.2f) };

    public static void Build()
    {
        SceneLoader loader = Kit.Add<SceneLoader>("SceneLoader");
        loader.LoginScene = Scenes.MainMenu;
        loader.MainScene = Scenes.MainMenu;
        loader.SoloGameScene = Scenes.SoloGame;
        loader.MultiplayerScene = Scenes.Multiplayer;
        loader.SettingsScene = Scenes.Settings;

        GlobalData globalData = Kit.Add<GlobalData>("GlobalData");
        globalData.PlayerName = "PlayerOne";

        SaveManager saveManager = Kit.Add<SaveManager>("SaveManager");
        saveManager.PlayerSavePath = Host.SavePath;

        Transform menu = Kit.Canvas("Menu").transform;
        Kit.Button(menu, "Solo", loader.BtnLoadSoloGame);
        Kit.Button(menu, "Multiplayer", loader.BtnLoadMultiplayerScene);
        Kit.Button(menu, "Settings", loader.BtnLoadSettingsScene);
        Kit.Button(menu, "Exit", loader.BtnExit);

        Transform prefabs = Kit.Prefabs();

        // The preview first: GenderSelection and the customization rows find it in their Awake.
        CharacterPreview preview = Kit.Add<CharacterPreview>("CharacterPreview");
        Transform model = Kit.Obj("Model", preview.transform).transform;
        model.gameObject.AddComponent<Animator>();
        model.gameObject.AddComponent<CustomizationAnimations>();
        preview.modelPosition = model;
        Character(preview.maleCharacter, "Male", model);
        Character(preview.femaleCharacter, "Female", model);

        var db = Kit.Add<CustomisationOptionsDB>("CustomisationOptionsDB");
        foreach (Base.EquipSlotType slot in System.Enum.GetValues(typeof(Base.EquipSlotType)))
        {
            db.Customizations.Add(Customization(slot, prefabs));
        }

        Transform characters = Kit.Canvas("Characters").transform;
        CharactersUI card = characters.gameObject.AddComponent<CharactersUI>();
        card.playerName = Kit.Text(characters, "PlayerName");

        GenderSelection gender = Kit.Add<GenderSelection>("GenderSelection", characters);
        gender.title = Kit.Text(gender.transform, "Gender");
        gender.maleBtn = Kit.Button(gender.transform, "Male");
        gender.femaleBtn = Kit.Button(gender.transform, "Female");

        CustomizationUI customization = Kit.Add<CustomizationUI>("CustomizationUI", characters);
        customization.listContent = Kit.Obj("List", customization.transform).transform;
        customization.customizationElement = Row(prefabs);
    }

    /// <summary>
    /// A gender's model with one object per slot, in CharacterBase's slot order; the SkinColor one
    /// carries the body's SkinnedMeshRenderer.
    /// </summary>
    static void Character(CharacterBase character, string name, Transform parent)
    {
        character.model = Kit.Obj(name, parent);
        foreach (PreviewSlot slot in character.PreviewSlots)
        {
            slot.objectToEdit = Kit.Obj(slot.slotName, character.model.transform);
        }
        var body = character.PreviewSlots[0].objectToEdit.AddComponent<SkinnedMeshRenderer>();
        body.sharedMaterial = new Material(Shader.Find("Standard")) { name = name + "Skin" };
    }

    /// <summary>
    /// A slot's options, each at the position of its CustomizationID.
    /// </summary>
    static Customization Customization(Base.EquipSlotType slot, Transform prefabs)
    {
        var options = new List<CustomizationData>();
        string[] names = Options[(int)slot];
        for (int id = 0; id < names.Length; id++)
        {
            var option = new CustomizationData { CustomizationID = id, Name = names[id] };
            if (slot == Base.EquipSlotType.SkinColor)
            {
                option.IsColor = true;
                option.color = SkinColors[id];
            }
            else
            {
                option.equipVisual = Kit.Obj(names[id], prefabs);
            }
            options.Add(option);
        }
        if (slot == Base.EquipSlotType.Head)
        {
            options[2].requiredLevel = 5;
        }
        return new Customization { slotType = slot, customizationData = options };
    }

    /// <summary>
    /// The CustomizationElement prefab: title, Prev and Next, the value or colour swatch, and the
    /// lock image holding the lock reason.
    /// </summary>
    static CustomizationElement Row(Transform prefabs)
    {
        CustomizationElement row = Kit.Add<CustomizationElement>("CustomizationElement", prefabs);
        row.title = Kit.Text(row.transform, "Title");
        row.prevButton = Kit.Button(row.transform, "Prev");
        row.value = Kit.Text(row.transform, "Value");
        row.ColorPreview = Kit.Image(row.transform, "ColorPreview", Kit.Sprite("Swatch"));
        row.nextButton = Kit.Button(row.transform, "Next");
        row.lockedImage = Kit.Image(row.transform, "Locked", Kit.Sprite("Lock"));
        row.lockReason = Kit.Text(row.lockedImage.transform, "LockReason");
        return row;
    }
}
