/*
 * Holds the state of a login prompt for binding: member ID, password and its confirmation, and
 * flags for an invalid password, staying logged in, required confirmation and loading. The
 * constructor creates the contact and document data objects, so they start non-null.
 */
using CalmeRia.Base;
using CalmeRia.Utils;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class LoginPromptModel : BaseModel
    {
        #region Public Members

        public ContactData ContactData { get; set; }
        public DocumentData DocumentData { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Nullable, so a member ID that was never entered stays null rather than 0.
        /// </summary>
        private int? _memberID;
        public int? MemberID
        {
            get => _memberID;
            set => SetProperty(ref _memberID, value);
        }

        private string _password;
        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        private string _passwordConfirmation;
        public string PasswordConfirmation
        {
            get => _passwordConfirmation;
            set => SetProperty(ref _passwordConfirmation, value);
        }

        /// <summary>
        /// Has no backing field and is computed fresh on every read from the current Password via
        /// HashHelper.Sha256HashHexString.
        /// </summary>
        public string HashedPassword => HashHelper.Sha256HashHexString(Password);

        private bool _passwordInvalid;
        public bool PasswordInvalid
        {
            get => _passwordInvalid;
            set => SetProperty(ref _passwordInvalid, value);
        }
         
        private bool _keepUserLoggedIn;
        public bool KeepUserLoggedIn
        {
            get => _keepUserLoggedIn;
            set => SetProperty(ref _keepUserLoggedIn, value);
        }

        private bool _confirmationRequired;
        public bool ConfirmationRequired
        {
            get => _confirmationRequired;
            set => SetProperty(ref _confirmationRequired, value);
        }

        private bool _loading;
        public bool Loading
        {
            get => _loading;
            set => SetProperty(ref _loading, value);
        }

        /// <summary>
        /// A plain auto-property with no change notification, unlike the properties above. The
        /// constructor sets it to its argument, which is 1 by default.
        /// </summary>
        public int NavigationPopsAfterLoggin { get; set; }

        #endregion

        #region Constructors

        public LoginPromptModel(int navigationPopsAfterLoggin = 1)
        {
            NavigationPopsAfterLoggin = navigationPopsAfterLoggin;
            ContactData = new ContactData();
            DocumentData = new DocumentData();
        }

        #endregion
    }
}
