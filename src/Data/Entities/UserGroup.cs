using System;
using System.Collections.ObjectModel;

namespace Data.Entities
{
    public class UserGroup
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public ObservableCollection<UserGroupRight> UserGroupRights { get; set; } = new ObservableCollection<UserGroupRight>();

        /// <summary>
        /// Two saved rows are equal when their Ids are; an unsaved one (Id 0) only equals itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            UserGroup l_Other = obj as UserGroup;
            if (l_Other == null)
            {
                return false;
            }
            if (Id == 0 && l_Other.Id == 0)
            {
                return ReferenceEquals(this, l_Other);
            }
            return Id == l_Other.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
