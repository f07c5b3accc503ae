/*
 * Form for creating a lobby. Start fills the mode dropdown from the OnlineGameMode names, and the
 * map dropdown with NONE plus the maps of the selected mode, then subscribes to changes. Picking a
 * mode refills the maps, picking a map stores its name, and the toggle sets isPrivate. CreateLobby
 * checks the fields, parses the player count and hands everything to MyLobbyManager, which hides
 * the form.
 */
using System;
using System.Collections.Generic;
using TMPro;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.UI;

public class NewLobbyWindow : MonoBehaviour
{
    [SerializeField] public TMP_InputField lobbyName;
    [SerializeField] public TMP_InputField maxPlayers;
    [SerializeField] public TMP_Dropdown gMode;
    [SerializeField] public TMP_Dropdown map;
    [SerializeField] public Toggle privacyMode;

    string mapname;
    [SerializeField] public string sellectedGMode;
    bool isPrivate = false;

    public void CloseWindow()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The mode list, and the map list of its first mode, are filled before the listeners are
    /// added, so those fills do not fire OnDropdownValueChanged.
    /// </summary>
    private void Start()
    {
        GetGameModes();
        // Reads the selected mode from the freshly filled options by index.
        GetMaps(gMode.options[gMode.value].text);
        privacyMode.onValueChanged.AddListener(OnToggleValueChanged);
        map.onValueChanged.AddListener(delegate { OnDropdownValueChanged(map); });
        gMode.onValueChanged.AddListener(delegate { OnDropdownValueChanged(gMode); });
    }

    void OnDropdownValueChanged(TMP_Dropdown dropdown)
    {
        if (dropdown == gMode)
        {
            sellectedGMode = gMode.options[dropdown.value].text;
            // The map list is refilled, but mapname keeps the earlier pick until the map dropdown
            // itself changes.
            GetMaps(sellectedGMode);
        }

        if (dropdown == map)
        {
            // Choosing NONE stores the text "NONE", which passes the null check in CreateLobby.
            string sellectedMap = map.options[dropdown.value].text;
            mapname = sellectedMap;
        }
    }

    void OnToggleValueChanged(bool isToggled)
    {
        if (isToggled)
        {
            isPrivate = true;
        }
        else
        {
            isPrivate = false;
        }
    }

    /// <summary>
    /// The map name stays null until the map dropdown changes, so a lobby cannot be made without
    /// touching it, nor with an empty name.
    /// </summary>
    public void CreateLobby()
    {
        if (string.IsNullOrEmpty(lobbyName.text) || maxPlayers.text.IsUnityNull() || mapname.IsUnityNull())
        {
            MyLobbyManager.Instance.errorWindow.ShowError("Error!", "Fill all fields.");
        }
        else
        {
            string name = lobbyName.text;
            // Empty or non-numeric text, such as "ten", is caught here because an empty string is
            // not null above.
            if (!int.TryParse(maxPlayers.text, out int mPlayers))
            {
                MyLobbyManager.Instance.errorWindow.ShowError("Error!", "Fill all fields.");
                return;
            }
            // Reads the dropdown directly rather than sellectedGMode, so the result matches the
            // shown mode even if no change event has fired.
            string gMod = gMode.options[gMode.value].text;

            MyLobbyManager.Instance.CreateLobby(name, mPlayers, isPrivate, mapname, gMod);
        }
    }

    private void GetGameModes()
    {
        List<TMP_Dropdown.OptionData> items = new List<TMP_Dropdown.OptionData>();
        var names = Enum.GetNames(typeof(Base.OnlineGameMode));

        foreach (var modeName in names)
        {
            items.Add(new TMP_Dropdown.OptionData(modeName));
        }

        gMode.ClearOptions();
        gMode.AddOptions(items);


    }

    private void GetMaps(string _mode)
    {
        List<TMP_Dropdown.OptionData> items = new List<TMP_Dropdown.OptionData>();
        // NONE is always first, so a mode with no maps still yields one option.
        items.Add(new TMP_Dropdown.OptionData("NONE"));

        foreach (MultiplayerMapScriptableObject map in MyLobbyManager.Instance.onlineMaps)
        {
            // Compares the map's gameMode text with the option text, e.g. a map set to Respawn
            // appears only under Respawn.
            if (map.gameMode.ToString() == _mode)
            {
                string mapname = map.mapName;
                items.Add(new TMP_Dropdown.OptionData(mapname));
            }
        }

        // this.map is the dropdown; inside the loop, the name map referred to each asset.
        this.map.ClearOptions();
        this.map.AddOptions(items);
    }
}
