/*
 * Holds the fixed AI script text that can be added as a party member's default behavior. There is
 * one public string per choice: Attack, Ranged and Passive. Each string is verbatim Baldur's Gate
 * script source made of IF conditions, a THEN RESPONSE #100 action list and END, with the
 * literal's indentation kept as written.
 */
using System;
namespace BaldursGateHotkeyScriptGenerator
{
    public static class DefaultStandardScripts
    {
        /// <summary>
        /// Hits back at whoever last attacked, and otherwise attacks the nearest visible enemy.
        /// </summary>
        public static string Attack = @"
                IF
	                AttackedBy([ANYONE],DEFAULT)
                THEN
	                RESPONSE #100
		                AttackReevaluate(LastAttackerOf(Myself),30)
                END

                IF
	                See(NearestEnemyOf(Myself))
                THEN
	                RESPONSE #100
		                AttackReevaluate(NearestEnemyOf(Myself),30)
                END
            ";

        /// <summary>
        /// Every block requires an empty action list, so a queued order is not overridden. An
        /// attacker within range 4 gets melee. A seen enemy beyond 4 but within 10 makes the
        /// character run away, and one beyond 10 is shot with a ranged weapon. The last two blocks
        /// cover a seen enemy within 4 (melee) and beyond 4 (equip ranged, then melee, then
        /// attack).
        /// </summary>
        public static string Ranged = @"
                IF
	                ActionListEmpty()
	                AttackedBy([ANYONE],DEFAULT)
	                Range(LastAttackerOf(Myself),4)
                THEN
	                RESPONSE #100
		                EquipMostDamagingMelee()
		                AttackReevaluate(LastAttackerOf(Myself),30)
                END

                IF
	                ActionListEmpty()
	                See(NearestEnemyOf(Myself))
	                !Range(NearestEnemyOf(Myself),4)
	                Range(NearestEnemyOf(Myself),10)
                THEN
	                RESPONSE #100
		                RunAwayFrom(NearestEnemyOf(Myself),45)
                END

                IF
	                ActionListEmpty()
	                See(NearestEnemyOf(Myself))
	                !Range(NearestEnemyOf(Myself),10)
                THEN
	                RESPONSE #100
		                EquipRanged()
		                AttackReevaluate(NearestEnemyOf(Myself),30)
                END

                IF
	                ActionListEmpty()
	                See(NearestEnemyOf(Myself))
	                Range(NearestEnemyOf(Myself),4)
                THEN
	                RESPONSE #100
		                EquipMostDamagingMelee()
		                AttackReevaluate(NearestEnemyOf(Myself),30)
                END

                IF
	                ActionListEmpty()
	                See(NearestEnemyOf(Myself))
	                !Range(NearestEnemyOf(Myself),4)
                THEN
	                RESPONSE #100
		                EquipRanged()
		                EquipMostDamagingMelee()
		                AttackReevaluate(NearestEnemyOf(Myself),30)
                END
            ";

        /// <summary>
        /// Acts only after an enemy attacks: melee if that attacker is within range 4, otherwise a
        /// ranged weapon. No block reacts to an enemy that is merely in sight.
        /// </summary>
        public static string Passive = @"
                IF
	                AttackedBy([ENEMY],DEFAULT)
	                Range(LastAttackerOf(Myself),4)
                THEN
	                RESPONSE #100
		                EquipMostDamagingMelee()
		                AttackReevaluate(LastAttackerOf(Myself),30)
                END

                IF
	                AttackedBy([ENEMY],DEFAULT)
	                !Range(LastAttackerOf(Myself),4)
                THEN
	                RESPONSE #100
		                EquipRanged()
		                AttackReevaluate(LastAttackerOf(Myself),30)
                END
            ";
    }
}
