/*
 * Values for admin operations, such as disabling modules or signing out.
 */
namespace RALNORA
{
    public enum enumAdminTools
    {
        DisableModule,
        SignOutCustomer,
        GetStatus,
        LocalConnection,
        AdminConnection
    }
}
