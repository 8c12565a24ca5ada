/*
 * Wraps a card identifier string in a class that converts implicitly to and from string, so the
 * wrapper and plain strings can be used in place of each other. Hashing follows the wrapped
 * string.
 */
namespace Common.Types
{
    public class ServerSideCardID
    {
        readonly string _serverSideID;

        public ServerSideCardID(string serverSideID)
        {
            _serverSideID = serverSideID;
        }

        /// <summary>
        /// Converting a null wrapper throws NullReferenceException, because ToString is called on
        /// the instance.
        /// </summary>
        public static implicit operator string(ServerSideCardID serverSideID)
        {
            return serverSideID.ToString();
        }

        public static implicit operator ServerSideCardID(string stringToMakeServerSide)
        {
            return new ServerSideCardID(stringToMakeServerSide);
        }

        public override string ToString()
        {
            return _serverSideID;
        }

        public override int GetHashCode()
        {
            return _serverSideID.GetHashCode();
        }
    }
}
