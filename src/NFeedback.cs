/*
 * Serializable feedback record holding IDs, a status, integer scores for food, service and venue,
 * and a comment; no range is enforced on any score.
 */
using System;

namespace RALNORA
{
    [Serializable]
    public class NFeedback
    {
        public int ID;
        public int CustomerID;
        public int Status;
        public int FoodSize;
        public int FoodFlavor;
        public int FoodPresentation;
        public int FoodPrice;
        public int FoodFreshness;
        public int ServiceFriendlyness;
        public int ServiceExplaination;
        public int ServiceTimeTaken;
        public int VanueAtmosphere;
        public int VanueCleanliness;
        public int VanueStaffPresentation;
        public string Comment;
    }
}
