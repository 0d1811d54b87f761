-- A small IDC database as SUR's collector writes it, for the analyze command:
--   sqlite3 /tmp/collector/idc.db < example/idc.sql
-- Items of one value are joined by the character U+0001, char(1) here.
CREATE TABLE db_meta_data (session_id INTEGER, key TEXT, value TEXT);
CREATE TABLE input_libraries (session_id INTEGER, ID_INPUT_LIBRARY INTEGER);
CREATE TABLE inputs (session_id INTEGER, ID_INPUT INTEGER, ID_INPUT_LIBRARY INTEGER, input_description TEXT);
CREATE TABLE counters_STRING_TIME_DATA (session_id INTEGER, ID_INPUT INTEGER, value TEXT);

-- session 1 lasts an hour; session 2, two minutes, is too short to be analyzed but widens the interval
INSERT INTO db_meta_data VALUES
  (1, 'OPEN_TIME_UTC', '2026-12-01 08:00:00'), (1, 'CLOSE_TIME_UTC', '2026-12-01 09:00:00'),
  (1, 'OPEN_TIME_LOCAL', '2026-12-01 09:00:00'), (1, 'CLOSE_TIME_LOCAL', '2026-12-01 10:00:00'),
  (2, 'OPEN_TIME_UTC', '2026-12-01 10:00:00'), (2, 'CLOSE_TIME_UTC', '2026-12-01 10:02:00'),
  (2, 'OPEN_TIME_LOCAL', '2026-12-01 11:00:00'), (2, 'CLOSE_TIME_LOCAL', '2026-12-01 11:02:00');

INSERT INTO input_libraries VALUES (1, 1), (2, 1);
INSERT INTO inputs VALUES
  (1, 1, 1, 'OS:QUERY::MOTHERBOARD::'), (1, 2, 1, 'OS:QUERY::DISKS::'),
  (1, 3, 1, 'OS:QUERY::DISK_STATUS::'), (1, 4, 1, 'OS:QUERY::MEM_CHIPS::'),
  (1, 5, 1, 'OS:QUERY::DISK_PARTITION::'), (1, 6, 1, 'OS:REGISTRY::PREVIOUS_UPDATE_REVISION::PREVIOUS UPDATE REVISION'),
  (1, 7, 1, 'OS:EXEC::POWERCFG::'), (2, 1, 1, 'OS:QUERY::MOTHERBOARD::');

INSERT INTO counters_STRING_TIME_DATA VALUES
  (1, 1, 'Manufacturer:Intel Corporation' || char(1) || 'Product:NUC11PABi7'),
  (1, 2, 'Caption:Samsung SSD 980' || char(1) || 'Size:500105249280' || char(1) || 'Caption:WDC WD10EZEX' || char(1) || 'Size:1000202273280'),
  (1, 3, 'Caption:C' || char(1) || 'Status:OK' || char(1) || 'Caption:D' || char(1) || 'Status:OK'),
  (1, 4, 'Capacity:8589934592' || char(1) || 'Speed:3200' || char(1) || 'Capacity:8589934592' || char(1) || 'Speed:3200'),
  (1, 5, 'BootPartition:TRUE' || char(1) || 'Size:104857600' || char(1) || 'BootPartition:FALSE' || char(1) || 'Size:499999997952'),
  (1, 6, '22H2'),
  (1, 7, 'ActiveScheme=Balanced' || char(1) || 'Hibernate=Off'),
  (2, 1, 'Manufacturer:Other Corporation');
