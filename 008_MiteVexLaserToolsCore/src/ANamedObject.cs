/*
 * Gives objects a name that can change and reports each real change through NameChanged, passing
 * the old and new names in NameChangedEventArgs. The setter assigns the new name before raising
 * the event, so handlers already see it, and a handler that throws undoes the rename.
 */
using System;

namespace MiteVex.LaserTools.Core
{
    public abstract class ANamedObject : INamedObject
    {
        private string m_Name;

        public ANamedObject()
        { }

        public ANamedObject(string name)
        {
            m_Name = name;
        }

        public event EventHandler<NameChangedEventArgs> NameChanged;

        public virtual string Name
        {
            get { return m_Name; }
            set
            {
                // String.Compare accepts nulls, so assigning the current value, including null
                // over null, raises no event.
                if (String.Compare(m_Name, value) != 0)
                {
                    string oldName = m_Name;
                    m_Name = value;
                    try
                    {
                        NotifyNameChanged(oldName, m_Name);
                    }
                    catch
                    {
                        m_Name = oldName;
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the parameterless constructor was used and no name has been set.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        private void NotifyNameChanged(string oldName, string newName)
        {
            NameChanged?.Invoke(this, new NameChangedEventArgs(oldName, newName));
        }
    }

    public class NameChangedEventArgs : EventArgs
    {
        public NameChangedEventArgs(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        public string OldName { get; private set; }
        public string NewName { get; private set; }
    }

}
