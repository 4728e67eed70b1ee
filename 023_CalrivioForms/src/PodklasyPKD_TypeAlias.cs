// The PKD subclass code list stands once, in SFIN_JEDINNA_ZL_3 (where FormConverter names it);
// the other version folders' schema classes name it without a namespace and find it here.
global using PodklasyPKD_Type = Calrivio.Forms.SFIN_JEDINNA_ZL_3.PodklasyPKD_Type;
