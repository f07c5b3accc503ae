/*
 * Two buttons switch CharacterPreview between the male and female models and set the title to the
 * chosen gender. On wake, the title shows the preview's current gender.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GenderSelection : MonoBehaviour
{
    [SerializeField] public TextMeshProUGUI title;
    [SerializeField] public Button maleBtn;
    [SerializeField] public Button femaleBtn;
    CharacterPreview previewWindow;
    

    void Awake()
    {
        previewWindow = FindAnyObjectByType<CharacterPreview>();
        maleBtn.onClick.AddListener(SetMale);
        femaleBtn.onClick.AddListener(SetFemale);
        title.text = previewWindow.GetGender();
    }

    void SetFemale()
    {
        previewWindow.UpdateGender(Base.CharacterGender.Female);
        title.text = "Female";
    }

    void SetMale()
    {
        previewWindow.UpdateGender(Base.CharacterGender.Male);
        title.text = "Male";
    }
}
