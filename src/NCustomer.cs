using System;

namespace RALNORA
{
    [Serializable]
    public class NCustomer : IEquatable<NCustomer>
    {
        public int CustomerID;
        public string Username;
        public string Password;
        public string FirstName;
        public string LastName;
        public string Address;
        public string Mobile;
        public string Email;
        public DateTime AtDate;
        public int? CreditCardID;
        public string Language;
        public string Picture;

        /// <summary>
        /// Identity is CustomerID alone. Two instances with the same ID but different names compare
        /// equal, and null is never equal.
        /// </summary>
        public bool Equals(NCustomer other)
        {
            //Check whether the compared object is null. 
            if (Object.ReferenceEquals(other, null)) return false;

            //Check whether the compared object references the same data. 
            if (Object.ReferenceEquals(this, other)) return true;

            //Check whether the customers' IDs are equal. 
            return CustomerID.Equals(other.CustomerID);
        }
    }
}
