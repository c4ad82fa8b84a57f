// Stand-in for the organisation's server-box service (ServiceForISDSWindowsClient): the operations the
// client's ServerBox.cs calls, with the same signatures as the client proxy, answered from ServerState.
using System;
using System.Linq;
using ISDSLibrary.ServerBoxServiceAPI;

namespace IsdsServer
{
    public class ServerBoxOperations
    {
        private readonly ServerState state;

        public ServerBoxOperations(ServerState state)
        {
            this.state = state;
        }

        public void Test(out bool TestResult, out bool TestResultSpecified)
        {
            TestResult = TestResultSpecified = true;
        }

        public void DoesServerBoxExists(string serverBoxId, ref bool exists, ref bool existsSpecified)
        {
            exists = state.FindServerBox(serverBoxId) != null;
            existsSpecified = true;
        }

        public void ValidateUserExists(string login, string password, ref bool exists, ref bool existsSpecified)
        {
            exists = state.ServerBoxes.Any(sb => sb.Login(login, password) != null);
            existsSpecified = true;
        }

        public void ValidateUserAccess(string serverBoxId, string login, string password, ref bool isAcceptor, ref bool isAcceptorSpecified, ref bool isServingWorker, ref bool isServingWorkerSpecified)
        {
            ServerBoxUserData user = User(serverBoxId, login, password);
            isAcceptor = user != null && user.acceptor;
            isServingWorker = user != null && user.servingWorker;
            isAcceptorSpecified = isServingWorkerSpecified = true;
        }

        public void GetValuesForUpdateTreeViewServerBox(string serverBoxId, string login, string password,
            ref bool isAcceptor, ref bool isAcceptorSpecified,
            ref bool isServingWorker, ref bool isServingWorkerSpecified,
            ref int servingRoom, ref bool servingRoomSpecified,
            ref int toAccept, ref bool toAcceptSpecified,
            ref int unread, ref bool unreadSpecified,
            ref int unreadScrapped, ref bool unreadScrappedSpecified)
        {
            ValidateUserAccess(serverBoxId, login, password, ref isAcceptor, ref isAcceptorSpecified, ref isServingWorker, ref isServingWorkerSpecified);
            servingRoom = GetServerBoxMessagesInServingRoom(serverBoxId, login, password).Length;
            toAccept = GetServerBoxMessagesToAccept(serverBoxId, login, password).Length;
            ServerBoxUserData user = User(serverBoxId, login, password);
            ServerBoxData serverBox = state.FindServerBox(serverBoxId);
            unread = user == null ? 0 : serverBox.Messages.Count(m => !m.scrapped && m.accepted && m.idUser == user.idUser && !Read(m));
            unreadScrapped = user == null ? 0 : serverBox.Messages.Count(m => m.scrapped && m.idUser == user.idUser && !Read(m));
            servingRoomSpecified = toAcceptSpecified = unreadSpecified = unreadScrappedSpecified = true;
        }

        public ServerBoxMessage[] GetServerBoxMessagesInServingRoom(string serverBoxId, string login, string password)
        {
            ServerBoxUserData user = User(serverBoxId, login, password);
            if (user == null || !user.servingWorker)
                return new ServerBoxMessage[0];
            return state.FindServerBox(serverBoxId).Messages
                .Where(m => m.receivedNotSent && !m.scrapped && string.IsNullOrEmpty(m.idUser))
                .Select(m => m.ToServerBoxMessage()).ToArray();
        }

        public ServerBoxMessage[] GetServerBoxMessagesToAccept(string serverBoxId, string login, string password)
        {
            ServerBoxUserData user = User(serverBoxId, login, password);
            if (user == null)
                return new ServerBoxMessage[0];
            return state.FindServerBox(serverBoxId).Messages
                .Where(m => !m.scrapped && m.idUser == user.idUser && !m.accepted)
                .Select(m => m.ToServerBoxMessage()).ToArray();
        }

        public ServerBoxMessage[] GetServerBoxMessagesAccepted(string serverBoxId, string login, string password)
        {
            ServerBoxUserData user = User(serverBoxId, login, password);
            if (user == null)
                return new ServerBoxMessage[0];
            return state.FindServerBox(serverBoxId).Messages
                .Where(m => !m.scrapped && m.idUser == user.idUser && m.accepted)
                .Select(m => m.ToServerBoxMessage()).ToArray();
        }

        public Attachment[] GetSavedMessageFiles(int messageId, bool messageIdSpecified)
        {
            return Message(messageId).Files.Select(f => new Attachment
            {
                FileGuid = f.fileGuid,
                FileDescr = f.descr,
                MimeType = f.mimeType,
                FileMetaType = f.metaType,
                Size = f.Content.Length
            }).ToArray();
        }

        public AttachmentData GetAttachment(string fileGuid)
        {
            StoredFile file = state.ServerBoxes.SelectMany(sb => sb.Messages).SelectMany(m => m.Files).FirstOrDefault(f => f.fileGuid == fileGuid);
            if (file == null)
                return null;
            return new AttachmentData { FileGuid = file.fileGuid, FileDescr = file.descr, MimeType = file.mimeType, Content = file.Content };
        }

        public void SetMessageAsDownloaded(int messageId, bool messageIdSpecified, string idIsds, ref bool downloaded, ref bool downloadedSpecified)
        {
            ServerBoxMessageData message = Message(messageId);
            if (message.idIsds != idIsds)
                throw new ArgumentException("Zpráva " + messageId + " nemá ID ISDS " + idIsds + ".");
            // True only when the mark changed something, so the client refreshes its list only then.
            downloaded = message.receivedNotSent && !Read(message);
            if (downloaded)
                message.status = 7;
            downloadedSpecified = true;
        }

        public string GetIdUser(string login, string password)
        {
            ServerBoxUserData user = state.ServerBoxes.Select(sb => sb.Login(login, password)).FirstOrDefault(u => u != null);
            return user != null ? user.idUser : null;
        }

        public ServerBoxUser[] GetAcceptorsInServerBox(string serverBoxId)
        {
            ServerBoxData serverBox = state.FindServerBox(serverBoxId);
            if (serverBox == null)
                throw new ArgumentException("Serverová schránka " + serverBoxId + " neexistuje.");
            return serverBox.Users.Where(u => u.acceptor).Select(u => u.ToServerBoxUser()).ToArray();
        }

        public void SetAcceptor(int messageId, bool messageIdSpecified, string idUser)
        {
            ServerBoxData serverBox;
            ServerBoxMessageData message = state.FindServerBoxMessage(messageId, out serverBox);
            if (message == null)
                throw new ArgumentException("Zpráva " + messageId + " neexistuje.");
            ServerBoxUserData user = serverBox.Users.FirstOrDefault(u => u.idUser == idUser && u.acceptor);
            if (user == null)
                throw new ArgumentException("Uživatel " + idUser + " není příjemcem této serverové schránky.");
            message.idUser = user.idUser;
            message.accepted = false;
            message.acceptanceTime = null;
        }

        public void AcceptMessage(int messageId, bool messageIdSpecified)
        {
            ServerBoxMessageData message = Message(messageId);
            if (string.IsNullOrEmpty(message.idUser))
                throw new InvalidOperationException("Zpráva " + messageId + " není předána žádnému uživateli.");
            message.accepted = true;
            message.acceptanceTime = DateTime.Now;
        }

        public void DenyMessage(int messageId, bool messageIdSpecified)
        {
            ServerBoxMessageData message = Message(messageId);
            if (message.accepted)
                throw new InvalidOperationException("Zpráva " + messageId + " již byla přijata.");
            // Back to the serving room.
            message.idUser = "";
        }

        private ServerBoxUserData User(string serverBoxId, string login, string password)
        {
            ServerBoxData serverBox = state.FindServerBox(serverBoxId);
            return serverBox != null ? serverBox.Login(login, password) : null;
        }

        private ServerBoxMessageData Message(int messageId)
        {
            ServerBoxData serverBox;
            ServerBoxMessageData message = state.FindServerBoxMessage(messageId, out serverBox);
            if (message == null)
                throw new ArgumentException("Zpráva " + messageId + " neexistuje.");
            return message;
        }

        private static bool Read(ServerBoxMessageData message)
        {
            return message.status == 7 || message.status == 10;
        }
    }
}
