using System;
using System.Windows.Forms;
using System.ComponentModel;
using DMS.Entity;
using DMS.DBCommon;

namespace DMS.Common.PlugInInterface
{
    /// <summary>
    /// Base class for plug-in screens. The host sets the user, session and connection properties.
    /// Subclasses fill the function fields and override ShowMainForm and ActivateForm, both of
    /// which do nothing here.
    /// </summary>
    public class FormInterface
    {
        //form interface event
        public delegate void FormCancelEventHandler(string FunctionID, object sender, CancelEventArgs e);
        public event FormCancelEventHandler CancelEvent;
        public delegate void FormActivatedEventHandler(string FunctionID, object sender, EventArgs e);
        public event FormActivatedEventHandler ActivatedEvent;

        //form interface method
        public virtual void ShowMainForm(System.Windows.Forms.Form MdiForm)
        {
        }
        public virtual void ActivateForm()
        {
        }
        /// <summary>
        /// Subclasses call this from their window's Activated handler so the host learns which
        /// function ID became active.
        /// </summary>
        protected virtual void FrmWindow_Activated(string FunctionID, object sender, EventArgs e)
        {
            // The null check skips raising when no host has subscribed. The field is read twice,
            // so an unsubscribe on another thread between the check and the call could leave a
            // null delegate being invoked.
            if (ActivatedEvent != null)
                ActivatedEvent(FunctionID, sender, e);
        }
        protected virtual void FrmWindow_Closing(string FunctionID, object sender, CancelEventArgs e)
        {
            // Handlers receive the same CancelEventArgs, so any subscriber setting Cancel to true
            // leaves it true for the caller. With no subscribers, e is returned unchanged and the
            // close proceeds.
            if (CancelEvent != null)
                CancelEvent(FunctionID, sender, e);
        }

        //form interface property
        protected object _RemotingService;			    //service obj
        protected DMS_User _ObjUser;					//user info
        protected CurrentInfo currentUserInfo;            //current user info
        protected DMS.DBCommon.ConnInfo _cnnInfo;
        /// <summary>
        /// These stay null unless a subclass assigns them, and the Get properties return them as
        /// they are.
        /// </summary>
        protected string _FunctionID;                   //form's function id
        protected string _FunctionName;                 //form's function name
        protected string _FunctionDesc;                 //form's function description
        /// <summary>
        /// Starts false. Nothing in this class sets it, so a subclass must set it once its form is
        /// shown.
        /// </summary>
        protected bool _FormShowed;                     //form showed flag
        #region property
        public string GetFunctionID															    //get form function id
        {
            get
            {
                return _FunctionID;
            }
        }
        public string GetFunctionName															//get form function name
        {
            get
            {
                return _FunctionName;
            }
        }
        public string GetFunctionDesc														    //get form function description	
        {
            get
            {
                return _FunctionDesc;
            }
        }
        public bool GetFormShowed															    //get form showed flag
        {
            get
            {
                return _FormShowed;
            }
        }
        public object RemotingService														    //set or get remoting service obj
        {
            get
            {
                return _RemotingService;
            }
            set
            {
                _RemotingService = value;
            }
        }
        public DMS_User UserSession															    //set or get user info
        {
            get
            {
                return _ObjUser;
            }
            set
            {
                _ObjUser = value;
            }
        }
        public CurrentInfo CurrentUserInfo															    //set or get current user info
        {
            get
            {
                return currentUserInfo;
            }
            set
            {
                currentUserInfo = value;
            }
        }
        public DMS.DBCommon.ConnInfo cnnInfo																//set or get connection info
        {
            get
            {
                return _cnnInfo;
            }
            set
            {
                _cnnInfo = value;
            }
        }

        #endregion
    }
}
