-- Stores (opcode 11) and reads (opcode 41) cross-cycle relations.
CREATE TABLE IF NOT EXISTS crossCycleRelation (
    id INT AUTO_INCREMENT PRIMARY KEY,
    phenomenonOneId VARCHAR(50) NOT NULL,
    markerOneId VARCHAR(50) NOT NULL,
    phenomenonTwoId VARCHAR(50) NOT NULL,
    markerTwoId VARCHAR(50) NOT NULL,
    userId INT NOT NULL,
    updateDate INT NOT NULL
);

DELIMITER //
CREATE OR REPLACE PROCEDURE proc_crossCycleRelation(
    opcode INT, id INT, phenomenonOneId VARCHAR(50), markerOneId VARCHAR(50),
    phenomenonTwoId VARCHAR(50), markerTwoId VARCHAR(50), userId INT, updateDate INT,
    OUT isException BOOLEAN, OUT exceptionMessage VARCHAR(500))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        GET DIAGNOSTICS CONDITION 1 exceptionMessage = MESSAGE_TEXT;
        SET isException = TRUE;
    END;
    SET isException = FALSE;
    IF opcode = 11 THEN
        INSERT INTO crossCycleRelation (phenomenonOneId, markerOneId, phenomenonTwoId, markerTwoId, userId, updateDate)
        VALUES (phenomenonOneId, markerOneId, phenomenonTwoId, markerTwoId, userId, updateDate);
    ELSEIF opcode = 41 THEN
        SELECT * FROM crossCycleRelation;
    END IF;
END //
DELIMITER ;
