using System.Xml;
using UnityEngine;

/// <summary>
/// Holds the menu's labels in the current language, read from Resources/languages.xml, where each
/// language element holds one element a label, named as the field it fills. currentLanguage indexes
/// the languages in the file's order, which is the order of ConnectMenu's languagesName.
/// </summary>
public class xmlReader : MonoBehaviour
{
    public int currentLanguage = 0;
    private int loadedLanguage = -1;

    public string button2;
    public string button3;
    public string button5;
    public string button6;
    public string button7;
    public string button8;
    public string button9;
    public string button10;
    public string button12;
    public string button14;
    public string button18;
    public string button21;
    public string button27;
    public string button28;
    public string button29;
    public string button30;
    public string button36;
    public string button38;
    public string button39;
    public string button40;
    public string button41;
    public string button42;
    public string button48;
    public string button85;
    public string button96;
    public string button111;
    public string button112;
    public string button113;

    void Awake()
    {
        LoadLanguage();
    }

    void Update()
    {
        // ConnectMenu sets currentLanguage every frame; the labels are read again only when it changes.
        if (currentLanguage != loadedLanguage)
        {
            LoadLanguage();
        }
    }

    void LoadLanguage()
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml(Resources.Load<TextAsset>("languages").text);
        foreach (XmlNode label in document.GetElementsByTagName("language")[currentLanguage].ChildNodes)
        {
            GetType().GetField(label.Name).SetValue(this, label.InnerText);
        }
        loadedLanguage = currentLanguage;
    }
}
