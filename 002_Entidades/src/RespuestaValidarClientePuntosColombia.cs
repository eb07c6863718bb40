/*
 * Client validation reply: whether redemption and accrual are allowed, the points amount and its
 * money value, expiring points and their date, a ratio, and error data.
 */
using System;

namespace Entidades
{
    public class RespuestaValidarClientePuntosColombia
    {
        public bool allowRedemption;
        public bool allowAccrual;
        public double pointsValueInMoney;
        public int expiringPoints;
        public int pointsAmount;
        public double pointsMoneyRatio;
        public DateTime expirationDate;
        public bool errorComunicacion;
        public String errorCode;
        public String errorMsg;
    }
}
