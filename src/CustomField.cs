/*
 * Holds the settings for one custom field, starting as a text field with a newly generated ID.
 */
using System;

namespace Belveza.Sharepoint
{
    public class CustomField
    {
        private CustomFieldType m_fieldType = CustomFieldType.Text;

        public CustomField()
        {
            // Each instance gets its own random Guid here; the public ID setter can overwrite it.
            ID = Guid.NewGuid();
        }

        public CustomFieldType FieldType
        {
            get { return m_fieldType; }
            set { m_fieldType = value; }
        }

        public bool AddToDefaultView { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public Guid ID { get; set; }

        /// <summary>
        /// Nullable, so besides true and false this can stay unset as null.
        /// </summary>
        public bool? Sortable { get; set; }

        public bool Hidden { get; set; }

        public string TermSetNameId { get; set; }

        public string TermGroupNameId { get; set; }

        public string TermStoreNameId { get; set; }

        public bool AllowMultipleValues { get; set; }
    }
}
