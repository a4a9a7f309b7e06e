// Stand-in for the Unified Automation UA SDK (UaServer): request contexts, sessions, user identities and the session manager.
using System;
using System.Collections.Generic;
using System.Linq;
using UnifiedAutomation.UaBase;

namespace UnifiedAutomation.UaServer
{
    /// <summary>
    /// Keeps sessions and their users. CreateAndActivate numbers each session and raises
    /// SessionCreated. ImpersonateUser handlers can then set EffectiveIdentity or reject the token
    /// through IdentityValidationError. Only after that is the session stored and SessionActivated
    /// raised. Close raises SessionClosing only for a session it actually removed, so closing a
    /// session twice, for example once by CloseSession and once when the connection closes, reports
    /// it once.
    /// </summary>
    public class UserIdentity
    {
        public UserIdentity() { TokenType = UserTokenType.Anonymous; }
        public UserIdentity(UserNameIdentityToken token, bool isAdministrator)
        {
            TokenType = UserTokenType.UserName; UserName = token.UserName; Password = token.DecryptedPassword; IsAdministrator = isAdministrator;
        }
        public UserTokenType TokenType { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsAdministrator { get; set; }
        public string DisplayName => UserName ?? TokenType.ToString();
    }

    public class SessionSecurityDiagnosticsDataType
    {
        public string TransportProtocol { get; internal set; } = TransportProfiles.UaTcp;
        public string SecurityPolicyUri { get; internal set; }
        public MessageSecurityMode SecurityMode { get; internal set; }
    }

    /// <summary>The diagnostics of a session (read under Session.DiagnosticsLock).</summary>
    public class SessionDiagnosticsObject
    {
        public SessionDiagnosticsDataType SessionDiagnostics { get; } = new SessionDiagnosticsDataType();
        public SessionSecurityDiagnosticsDataType SessionSecurityDiagnostics { get; } = new SessionSecurityDiagnosticsDataType();
    }

    public class SessionDiagnosticsDataType
    {
        public NodeId SessionId { get; internal set; }
        public string SessionName { get; internal set; }
        public string ClientUri { get; internal set; }
        public DateTime ClientConnectionTime { get; internal set; }
        public DateTime ClientLastContactTime { get; internal set; }
    }

    public class Session
    {
        internal Session(NodeId id, string clientUri)
        {
            Id = id;
            var d = SessionDiagnostics.SessionDiagnostics;
            d.SessionId = id; d.SessionName = clientUri; d.ClientUri = clientUri; d.ClientConnectionTime = d.ClientLastContactTime = DateTime.UtcNow;
        }
        public NodeId Id { get; }
        public UserIdentity Identity { get; internal set; } = new UserIdentity();
        public SessionDiagnosticsObject SessionDiagnostics { get; } = new SessionDiagnosticsObject();
        public object DiagnosticsLock { get; } = new object();
        internal uint Handle;
    }

    public class RequestContext
    {
        public NamespaceTable NamespaceUris { get; internal set; }
        public UserIdentity UserIdentity { get; internal set; }
        public bool IsDefaultServerContext { get; internal set; }
        public uint ClientHandle { get; internal set; }
        public NodeId SessionId => Session?.Id;
        public Session Session { get; internal set; }
    }

    public class ImpersonateEventArgs : EventArgs
    {
        public UserIdentityToken NewIdentity { get; internal set; }
        public StatusCode IdentityValidationError { get; set; }
        public UserIdentity EffectiveIdentity { get; set; }
    }

    public enum SessionEventReason { Created, Activated, Closing }
    public delegate void ImpersonateEventHandler(Session session, ImpersonateEventArgs args);
    public delegate void SessionEventHandler(Session session, SessionEventReason reason);

    /// <summary>Keeps the open sessions; a session's user is checked through ImpersonateUser when it is activated.</summary>
    public class SessionManager
    {
        private readonly List<Session> m_sessions = new List<Session>();
        private uint m_lastHandle;

        public event ImpersonateEventHandler ImpersonateUser;
        public event SessionEventHandler SessionCreated;
        public event SessionEventHandler SessionActivated;
        public event SessionEventHandler SessionClosing;

        public IList<Session> GetSessions(RequestContext context) { lock (m_sessions) return m_sessions.ToList(); }

        internal Session CreateAndActivate(string clientUri, UserIdentityToken token, EndpointDescription endpoint)
        {
            Session session;
            lock (m_sessions) session = new Session(new NodeId(Guid.NewGuid(), 1), clientUri) { Handle = ++m_lastHandle };
            session.SessionDiagnostics.SessionSecurityDiagnostics.SecurityPolicyUri = endpoint.SecurityPolicyUri;
            session.SessionDiagnostics.SessionSecurityDiagnostics.SecurityMode = endpoint.SecurityMode;
            SessionCreated?.Invoke(session, SessionEventReason.Created);
            var args = new ImpersonateEventArgs { NewIdentity = token };
            ImpersonateUser?.Invoke(session, args);
            if (args.IdentityValidationError.IsBad()) throw new StatusException(args.IdentityValidationError, "The user identity was rejected.");
            session.Identity = args.EffectiveIdentity ?? (token is UserNameIdentityToken u ? new UserIdentity(u, false) : new UserIdentity());
            lock (m_sessions) m_sessions.Add(session);
            SessionActivated?.Invoke(session, SessionEventReason.Activated);
            return session;
        }

        internal void Close(Session session)
        {
            lock (m_sessions) if (!m_sessions.Remove(session)) return;
            SessionClosing?.Invoke(session, SessionEventReason.Closing);
        }

        public void Shutdown() { foreach (Session session in GetSessions(null)) Close(session); }
    }
}
