/*
 * Wraps a Keys value so that two instances are equal, and hash alike, exactly when their keys
 * match, which lets them serve as dictionary or set keys.
 */
using System.Windows.Forms;

namespace Worldmancer2
{
    public class AcceleratorKey
    {
        private Keys key_;

        public AcceleratorKey()
        {
        }

        public AcceleratorKey(Keys key)
        {
            key_ = key;
        }

        public Keys Key
        {
            get { return key_; }
            set { key_ = value; }
        }

        /// <summary>
        /// The hash is the raw enum value, so equal keys always give equal hashes, as Equals
        /// requires.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)key_;
        }

        public override bool Equals(object obj)
        {
            if (obj is AcceleratorKey && ((AcceleratorKey)obj).key_ == key_)
            {
                return true;
            }
            return false;
        }

    }
}
