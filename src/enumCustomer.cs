/*
 * Values for customer sign-up, sign-in, sign-out, deletion and info lookup.
 */
namespace RALNORA
{
    public enum enumCustomer
    {
        CustomerSignUp,
        CustomerSignIn,
        CustomerSignOut,
        CustomerDelete,
        CustomerGetInfo
    }
}
