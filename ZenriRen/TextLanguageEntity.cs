/*
 * Plain data holder for one localized text entry: a numeric id, a text type, the name of the
 * control it belongs to, a description, the text itself and the language it is in. It has no
 * logic, so any lookup by control or language happens in the code that fills and reads these
 * objects.
 */
namespace ZenriRen
{
    public class TextLanguageEntity
    {
        double id;
        public double Id
        {
            get { return id; }
            set { id = value; }
        }

        string textType;
        public string TextType
        {
            get { return textType; }
            set { textType = value; }
        }

        string controlName;
        public string ControlName
        {
            get { return controlName; }
            set { controlName = value; }
        }

        string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        string text;
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        string languageName;
        public string LanguageName
        {
            get { return languageName; }
            set { languageName = value; }
        }
    }
}
