/*
 * Two exception types derived from ApplicationException. Each constructor only hands a message, or
 * a message with an inner exception, to the base constructor; neither type adds fields or logic.
 */
using System;

namespace De.BradeFen.ApoCDGUILib.Exceptions
{
    public class CanNotFoundKostentraegerIKException : ApplicationException
	{
		public CanNotFoundKostentraegerIKException(String msg) :
			base(msg)
		{
		}

        public CanNotFoundKostentraegerIKException(String msg, Exception ex) :
			base(msg, ex)
		{
		}
	}

    public class UnvollstaendigeAngabenException : ApplicationException
    {
        public UnvollstaendigeAngabenException(String msg) :
            base(msg)
        {
        }

        public UnvollstaendigeAngabenException(String msg, Exception ex) :
            base(msg, ex)
        {
        }
    }
}
