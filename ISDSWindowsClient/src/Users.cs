/*
 * Keeps User objects in a list and finds them by login, ignoring letter case.
 */
using System;
using System.Collections.Generic;

namespace ISDSWindowsClient
{
    public class Users
    {
        /// <summary>
        /// No duplicate check is made, so two users with the same login can coexist; lookups then
        /// return the first one.
        /// </summary>
        public void AddUser(User user)
        {
            usersList.Add(user);
        }

        /// <summary>
        /// Both sides are lowered before comparing, so a null login argument throws.
        /// </summary>
        public bool ExistsUser(string login)
        {
            return usersList.Exists(findUser => findUser.login.ToLower() == login.ToLower());
        }

        public int Count
        {
            get { return usersList.Count; }
        }

        public User FindUser(string login)
        {
            return usersList.Find(findUser => findUser.login.ToLower() == login.ToLower());
        }

        /// <summary>
        /// Removes only the first case-insensitive match and returns false when none exists.
        /// </summary>
        public bool RemoveUser(string login)
        {
            User findUser = FindUser(login);

            if (findUser != null)
            {
                usersList.Remove(findUser);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// The list is public, so callers can change it without going through these methods.
        /// </summary>
        public List<User> usersList = new List<User>();
    }
}
