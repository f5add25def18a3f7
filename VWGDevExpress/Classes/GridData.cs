/*
 * Holds one grid row: an integer ID and a display name, both set in the constructor and exposed as
 * read-write properties.
 */
namespace VWGDevExpress.Classes
{
    public class GridData
    {
        public GridData(int id, string name)
        {
            ID = id;
            Name = name;
        }

        private int m_id;

        public int ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string  m_Name;

        public string  Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

    }
}
