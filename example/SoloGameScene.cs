using UnityEngine;

/// <summary>
/// SoloGame: the map selection. SoloGameManager with its best-stats text, the map card prefab, the
/// list the cards go into, the map assets, Load and Back, and the error window.
/// </summary>
public static class SoloGameScene
{
    public static void Build()
    {
        Transform prefabs = Kit.Prefabs();
        MapDisplayElement card = Card(prefabs);

        SoloGameManager manager = Kit.Add<SoloGameManager>("SoloGameManager");
        manager.mapDisplayPrefab = card;
        manager.maps.Add(Map(1, Scenes.Farmland, Base.MapDificulty.Easy, 1));
        manager.maps.Add(Map(2, Scenes.Canyon, Base.MapDificulty.Medium, 1));
        manager.maps.Add(Map(3, Scenes.Volcano, Base.MapDificulty.Hard, 3));

        Transform menu = Kit.Canvas("MapSelection").transform;
        manager.playerBestStatsText = Kit.Text(menu, "BestStats");
        manager.listContent = Kit.Obj("MapList", menu);
        Kit.Button(menu, "Load", manager.BtnLoadScene);
        Kit.Button(menu, "Back", manager.BtnBack);

        manager.errorWindow = Kit.ErrorWindow();
    }

    /// <summary>
    /// The map card prefab: images, texts, the lock image, colours and the level gradient; the
    /// Card button selects it.
    /// </summary>
    static MapDisplayElement Card(Transform prefabs)
    {
        MapDisplayElement card = Kit.Add<MapDisplayElement>("MapDisplayElement", prefabs);
        card.sellectedColor = new Color(1f, 0.8f, 0.2f);
        card.normalColor = new Color(0.2f, 0.2f, 0.2f);
        card.lockedCollor = new Color(0.5f, 0.1f, 0.1f);
        card.easyDiffColor = Color.green;
        card.mediumDifColor = Color.yellow;
        card.hardDiffColor = Color.red;
        card.hellDiffColor = Color.magenta;
        card.reqLevelColorGradient = Kit.Gradient(Color.red, Color.green);

        Transform t = card.transform;
        Kit.Button(t, "Card", card.MakeSelected);
        card.background = Kit.Image(t, "Background");
        card.background.color = Color.black;
        card.foreground = Kit.Image(t, "Foreground");
        card.foreground.color = card.normalColor;
        card.mapImage = Kit.Image(t, "MapImage");
        card.lockedImage = Kit.Image(t, "Lock", Kit.Sprite("Lock"));
        card.mapDifficulty = Kit.Text(t, "Difficulty");
        card.playerScore = Kit.Text(t, "PlayerScore");
        card.requiredLevel = Kit.Text(t, "RequiredLevel");
        return card;
    }

    static MapScriptableObject Map(int id, string scene, Base.MapDificulty difficulty, int requiredLevel)
    {
        MapScriptableObject map = Kit.Asset<MapScriptableObject>(scene);
        map.mapId = id;
        map.sceneName = scene;
        map.mapName = scene;
        map.mapSprite = Kit.Sprite(scene);
        map.mapDificulty = difficulty;
        map.requiredPlayerLevel = requiredLevel;
        return map;
    }
}
