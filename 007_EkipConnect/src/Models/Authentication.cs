/*
 * Authenticates to the connected device by writing a two-register password into the "password"
 * variable of its own VariableGroup. The constructor creates that group with this object as its
 * parent, and AuthenticateSlave returns the result of that single write.
 */
using EkipConnect.Services.Communication;

namespace EkipConnect.Models
{
    public class Authentication : DeviceData
    {
        public Authentication()
        {
            VariableGroup = new VariableGroup
            {
                Parent = this
            };
        }

        public VariableGroup VariableGroup { get; private set; }

        /// <summary>
        /// Call this method AFTER the connection has been EstablishConnection()
        /// </summary>
        public bool AuthenticateSlave(short[] password)
        {
            var variablePassword = VariableGroup.Variables["password"];
            if (variablePassword == null)
                return false;

            // Only password[0] and password[1] are copied. A shorter array, or a variable with
            // fewer than two registers, returns false before anything is written.
            if (password.Length < 2 || variablePassword.MapItem.Registers.Length < 2)
                return false;

            variablePassword.MapItem.Registers[0] = password[0];
            variablePassword.MapItem.Registers[1] = password[1];

            // The password write runs with OpenProgrammingSessionEnabled turned off.
            var options = new CommunicationOptions
            {
                OpenProgrammingSessionEnabled = false
            };

            return variablePassword.Write(options);
        }
    }
}
