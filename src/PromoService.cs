/*
 * A static Create hook that takes the application config; its body is empty.
 */
namespace GameLogic
{
    public static class PromoService
    {
        public static void Create(ApplicationConfig applicationConfig)
        {
        }
    }
}
