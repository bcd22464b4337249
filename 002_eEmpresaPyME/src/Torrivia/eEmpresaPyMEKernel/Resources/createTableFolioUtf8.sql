CREATE TABLE IF NOT EXISTS `cfd32_folios` (
  `Serie` VARCHAR(25) NOT NULL,
  `Numero` BIGINT NOT NULL,
  `IsLibre` TINYINT(1) NOT NULL DEFAULT 1,
  `FechaUso` DATETIME NULL,
  `RowVersion` CHAR(36) NOT NULL,
  `FechaRegistro` DATETIME NOT NULL,
  `FechaModifico` DATETIME NOT NULL,
  `IsEliminado` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`Serie`, `Numero`),
  KEY `IX_IsLibre` (`IsLibre`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
